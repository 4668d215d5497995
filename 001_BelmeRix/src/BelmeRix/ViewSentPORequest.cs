/*
 * Lists purchase order requests created within a date range and lets the user open either a
 * request's raw text or the drug list of its order. The constructor checks the user's rights
 * before any controls are built. Load then presets the range, and Generate runs the query, binds
 * the grid, sizes its columns and turns each Req cell into a button. Clicking a Req cell loads the
 * request screen into the parent ProcessRx form, while clicking any other cell looks up that row's
 * order number in Sup_POOrderList and shows the lines in a popup. Failures are written to the
 * error log rather than shown to the user.
 */
using System;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GlobalData;
using System.Data;

namespace BelmeRix
{
    public partial class ViewSentPORequest : Form
    {
        public ViewSentPORequest()
        {
            // Rights are looked up under the code "306"; only "FullAccess" and "ReadOnly" let the
            // form be built, and any other value ends in the message and Close.
            string strGetUserRights = ClsGeneral.GetUserRights("306");
            if (strGetUserRights != "FullAccess" && strGetUserRights != "ReadOnly")
            {
                v.ErrorMsgBox("You are not Authorized. \r\n" +
                               " Please contact your Administrator");
                this.Close();
            }
            else
            {
                this.Tag = true;
                InitializeComponent();

                if (strGetUserRights == "ReadOnly")
                {
                    // A read-only user still gets the form, but with everything disabled, so
                    // Generate cannot be pressed and the grid stays empty.
                    this.Enabled = false;
                }
            }
        }

        private void ViewSentPORequest_Load(object sender, EventArgs e)
        {
            // The default range covers the last seven days plus today, both ends inclusive in the
            // query: a current date of the 10th gives From the 3rd and To the 10th.
            dtpFrom.Value = GlobalVariables.CurrentDate.Date.AddDays(-7);
            dtpTo.Value = GlobalVariables.CurrentDate.Date;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            getSentMsg();
        }

        private void getSentMsg()
        {
            try
            {
                // SNo numbers the rows newest first. Sent and Invoiced are cast to bit so the
                // bound grid shows them as check boxes. The constant 'Req' column exists only so
                // SetGridButton has a cell in every row to replace with a button. The left joins
                // keep requests whose vendor or user is missing.
                string strsql = "select row_number() over( order by pr.recordid desc) as 'SNo'," +
                                    "pr.Recordid,v.VendorName, pr.OrderNO," +
                                    "pr.MsgType, isnull(pr.POFileName,'') as 'File',Request,Response,convert(bit,isnull(issubmitted,0)) as 'Sent'" +
                                    ",convert(bit,isnull(isinvoiced,0)) as 'Invoiced'" +
                                    ",u.lastname + ', ' +u.firstname as 'RPH'," +
                                    "convert(varchar(20),pr.CreatedDate,101) as 'SentDate'," +
                                    "right(convert(varchar,pr.CreatedDate,100),8) as 'SentTime'" +
                                    ", 'Req' as 'Req' from Sup_PORequest pr " +
                                    " left join rx_vendor v on v.recordid=pr.vendorid" +
                                    " left join rx_user u on u.recordid=pr.createdby";
                // Style 112 turns CreatedDate into a yyyyMMdd string and the pickers are formatted
                // the same way with the invariant culture, so the string comparison follows date
                // order and ignores the time, letting a request made late on the To day still
                // match.
                DataTable dt = DB.GetData(strsql + " where convert(varchar(8),pr.CreatedDate,112)>='" + dtpFrom.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' and convert(varchar(8),pr.CreatedDate,112)<='" + dtpTo.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' order by recordid desc");
                if (dt.Rows.Count > 0)
                {
                    dgvDetail.DataSource = dt;
                    DgvWidth();
                }
                else
                {
                    // Clearing the source empties the grid from an earlier search, and DgvWidth is
                    // skipped because the named columns would not exist.
                    dgvDetail.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                // The user sees no message; the grid keeps whatever it showed before.
                Errorlog.WriteError("ViewSentMessages", "getSentMsg", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void DgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDetail, false, "", "SNo,Sent,Invoiced,Req");
                // Recordid and Response stay in the bound table but are hidden; only Request is
                // needed, by the Req click.
                dgvDetail.Columns["Recordid"].Visible = false;
                dgvDetail.Columns["Response"].Visible = false;
                dgvDetail.Columns["SNo"].Width = 35;
                dgvDetail.Columns["SNo"].HeaderText = "";
                dgvDetail.Columns["OrderNO"].Width = 70;
                dgvDetail.Columns["VendorName"].Width = 100;
                dgvDetail.Columns["File"].Width = 180;
                dgvDetail.Columns["Request"].Width = 100;
                dgvDetail.Columns["MsgType"].Width = 70;
                dgvDetail.Columns["Sent"].Width = 50;
                dgvDetail.Columns["Invoiced"].Width = 70;
                dgvDetail.Columns["Req"].Width = 50;
                dgvDetail.Columns["RPH"].Width = 100;
                dgvDetail.Columns["SentDate"].Width = 80;
                dgvDetail.Columns["SentTime"].Width = 80;

                // The buttons can only be set after binding, because the row cells exist only once
                // the DataTable is bound.
                SetGridButton();
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ViewSentPORequest", "DgvWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void SetGridButton()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDetail.Rows)
                {
                    // The query puts "Req" in this column for each row, so in practice every row
                    // gets a button.
                    if (dr.Cells["Req"].Value.ToString() == "Req")
                    {
                        DataGridViewButtonCell dgcap = new DataGridViewButtonCell();
                        dgcap.Value = "Req";
                        dgcap.Style.BackColor = System.Drawing.Color.Crimson;
                        dgcap.Style.ForeColor = System.Drawing.Color.Crimson;
                        dgcap.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // Assigning a new cell object replaces the bound text cell in that one row
                        // with a button cell.
                        dgvDetail.Rows[dr.Index].Cells["Req"] = dgcap;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "SetGridButton", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Focus entering or leaving a button reuses the mouse handlers, so keyboard focus looks
        /// the same as hovering; both buttons share these handlers.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the button's normal look according to whether it is enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Negative indices come from header clicks, which are left to the sorting handler.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvDetail.Columns[e.ColumnIndex].Name == "Req")
                {
                    ShowResponse(Convert.ToString(dgvDetail.Rows[e.RowIndex].Cells["Request"].Value).Trim());
                }
                else
                {
                    // A click on any non-Req column opens the drug list for that row's order.
                    MsgSummaryPopup(Convert.ToString(dgvDetail.Rows[e.RowIndex].Cells["OrderNO"].Value).Trim());
                }
            }
        }

        public void MsgSummaryPopup(string OrderNO)
        {
            try
            {
                long orderNumber;
                // Empty or non-numeric order numbers return silently; parsing to long also means
                // only digits are placed into the query text.
                if (!long.TryParse(OrderNO.Trim(), out orderNumber)) return;
                // Replacing '.00' lets whole quantities show without decimals, so "100.00" shows
                // as "100", while "12.50" is left unchanged.
                string strsql = "select row_number() over( order by pr.recordid desc) as 'SNo'," +
                                "pr.Recordid,v.VendorName,pr.OrderNO, pr.DrugName,pr.DrugID,pr.NDC,ItemNo,replace(pr.PkgSize,'.00','') as 'PkgSize', " +
                                "replace(pr.OrderedQty,'.00','') as 'OrderedQty',convert(bit,isnull(issubmitted,0)) as 'Sent'" +
                                "  ,convert(bit,isnull(isinvoiced,0)) as 'Invoiced', u.lastname + ', ' +u.firstname as 'RPH'," +
                                "convert(varchar(20),pr.CreatedDate,101) as 'SentDate'," +
                                "right(convert(varchar,pr.CreatedDate,100),8) as 'SentTime' from Sup_POOrderList pr" +
                                " left join rx_vendor v on v.recordid=pr.vendorid" +
                                " left join rx_user u on u.recordid=pr.createdby where pr.OrderNO=" + orderNumber.ToString(System.Globalization.CultureInfo.InvariantCulture);
                DataTable dt = DB.GetData(strsql);
                // The popup appears only when the order has lines; dtList must be set before the
                // form is configured and shown.
                if (dt.Rows.Count > 0)
                {
                    RxTransmit.PODrugListPopup f = new RxTransmit.PODrugListPopup();
                    f.dtList = dt;
                    ClsGeneral.MDIFormSetting(f);
                    ClsGeneral.BackGroundPopup(f);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ViewSentMessages", "MsgSummaryPopup", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        public void ShowResponse(string PORequest)
        {
            try
            {
                // An empty Request value opens nothing.
                if (PORequest == "") return;
                SureScript.ShowPORequestScreen ShowPORequestScreenform = new SureScript.ShowPORequestScreen();
                // The next line casts ParentForm to ProcessRx, so this works only when the form is
                // hosted inside ProcessRx; otherwise the cast throws and the exception is logged.
                ShowPORequestScreenform.PORequestString = PORequest;
                ((ProcessRx)this.ParentForm).LoadForm(ShowPORequestScreenform);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ViewSentPORequest", "ShowResponse", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        public void ExtractInvoice810SegmentRequest(string SegmentRequest)
        {
        }

        private void dgvDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to the shared routine, and any exception is swallowed so the
                // grid is simply left in its current order.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvDetail);
            }
            catch { }
        }
    }
}
