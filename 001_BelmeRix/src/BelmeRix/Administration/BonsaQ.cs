/*
 * Lists prescriptions in dgvOrder for batch transfer and sends the ticked ones to another
 * pharmacy. The list is filtered by fill-date range, state, patient, hold status, name prefix and
 * a row cap. button1_Click reads the chosen pharmacy's Action and sends "2" through
 * InterstoreTransferRx and every other value through TransferRx. Both compute the transferable
 * quantity, skip blocked prescriptions, record each transfer with objTrans.TransferOutRx and then
 * reload the grid with GetHubQData. btnRefresh_Click pulls pending pharmacy onboarding and
 * transfer requests from a remote web service with GetPharmacyOnboardingData, which registers
 * pharmacies through AddTransferPharmacy, transfers requested prescriptions automatically and
 * reverses cancelled ones in GetCancelRxData. StateID, filled by ccbState_ItemCheck and read by
 * GetHubQData, is the form-level state shared between handlers, together with the single objTrans
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.RxProcess;
using BelmeRix.TransferIn;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using static GARLADOR.Validation;
using TemplateParser;

#pragma warning disable IDE1006
#pragma warning disable CRRSP01
#pragma warning disable CRRSP06

namespace BelmeRix.Administration
{
    public partial class BonsaQ : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find, reused by the focus Enter and Leave handlers; only its
        /// first element is ever read.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Access level returned by ClsGeneral.GetUserRights. CheckUserRights accepts only
        /// "FullAccess" and "ReadOnly", and "ReadOnly" disables the whole form.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Ticked state codes kept as a comma-wrapped list such as ",CA,NY,". ccbState_ItemCheck
        /// maintains it and GetHubQData turns it into a SQL IN list. Wrapping every code in commas
        /// lets a removal replace ",CODE," without touching a longer code that contains it.
        /// </summary>
        private string StateID = "";
        /// <summary>
        /// One transfer helper shared by TransferRx, InterstoreTransferRx and the automatic
        /// transfer in GetPharmacyOnboardingData. Every caller treats a TransferOutRx return of "1"
        /// as success.
        /// </summary>
        RxTransfer objTrans = new RxTransfer();

        #region Constructor,Events & Methods

        /// <summary>
        /// Rights are checked before any control is built. The bool result is stored in Tag, and
        /// when it is false the form is closed without InitializeComponent running, so none of the
        /// designer controls exist. A caller should test (bool)Tag before showing the form.
        /// </summary>
        public BonsaQ()
        {
            try
            {
                //Check User Rights
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    // Reached only when rights were granted; Load and every other handler depend
                    // on the controls created here.
                    InitializeComponent();
                }
            }
            catch (Exception Ex)
            {
                // CheckUserRights catches its own errors, so an exception here comes from the Tag
                // cast or from InitializeComponent. It is shown and logged, and Tag keeps whatever
                // value was already assigned.
                v.ErrorMsgBox(Ex.Message);
                Errorlog.WriteError(GetType().Name, "BonsaQ", Ex.Message.ToString(),
                    Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }


        /// <summary>
        /// Returns true for FullAccess or ReadOnly rights and false for anything else. An exception
        /// also returns false and is logged.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                //Check User Rights
                Flag = ClsGeneral.GetUserRights("438");

                //Check Access Flag
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    //Check ReadOnly Flag
                    if (Flag == "ReadOnly")
                    {
                        // ReadOnly users still get the form, but with Enabled false, so no control
                        // on it responds, the Generate and Transfer Out buttons included.
                        Enabled = false;
                    }
                    return true;
                }
            }
            catch (Exception Ex)
            {
                v.ErrorMsgBox(Ex.Message);
                Errorlog.WriteError(GetType().Name, MethodBase.GetCurrentMethod().Name, Ex.Message.ToString(),
                    Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Highlights the control that gained focus. The control is found again by its Name across
        /// all nested containers instead of using sender directly, so with duplicate names the
        /// first match gets the colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal back colour on focus loss, using the same name lookup as
        /// obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

       

        /// <summary>
        /// Keyboard focus on a button gets the same treatment as mouse hover, so tabbing and
        /// pointing look alike.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }


        /// <summary>
        /// Losing focus restores the button the same way mouse leave does.
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// sender must be a Button; any other control type makes the cast throw.
        /// </summary>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Re-applies the normal button look through ClsGeneral.EnabledButton, passing the button
        /// as a one-element array together with its current Enabled value.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// A manual search, so an empty result is reported to the user (showMsg true).
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetHubQData(true);
        }

        /// <summary>
        /// Rebuilds the where clause from every filter control, runs one query and binds the result
        /// to dgvOrder; showMsg only controls the "No Record Found." message, and callers reloading
        /// after a transfer pass false. The query keeps only rows with RxID not 0, status 1 and
        /// istransferout not 1 inside the inclusive fill-date range, so fills flagged as
        /// transferred out by the transfer methods drop out on the next load.
        /// </summary>
        private void GetHubQData(bool showMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // wh collects clauses that each begin with " and ", so the result can be appended
                // directly after the fixed "where RxID!=0" condition.
                string wh = "";
                // Resets the caption; it gets the row count once the query returns.
                label1.Text = "Batch Transfer";

                #region Today Section

                #region State

                string rsst = "";
                // Example: StateID ",CA,NY," splits into "", "CA", "NY" and "". Blank parts are
                // skipped, and the rest become 'CA','NY' for the IN list.
                foreach (string s in StateID.Split(','))
                {
                    try
                    {
                        if (s.Trim() == "") continue;
                        if (rsst.Trim() == "") rsst = "'" + s.Trim() + "'";
                        else rsst = rsst + ",'" + s.Trim() + "'";
                    }
                    catch
                    {
                    }
                }
                if (rsst != "")
                {
                    // Codes are compared upper-cased and trimmed on the database side, which
                    // matches FillState storing item values upper-cased and trimmed.
                    wh = wh + " and upper(ltrim(rtrim(isnull(m1.Code,'')))) in (" + rsst + ") ";
                }

                #endregion

                #region Pname

                // The patient filter applies only when the search box has text and its Tag holds a
                // chosen record id that is neither empty nor "0". A typed name without a chosen
                // match adds no filter.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != ""
                    && txtPName.Tag.ToString().Trim() != "0")
                {
                    // Single quotes are doubled so the id stays inside the SQL string literal.
                    wh = wh + " and RXv_Process_new.PatientID='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }

                #endregion

                #region RxStatus

                // Index 1 ("Hold Rx") keeps RxStatus 6 only, index 2 ("Non-Hold Rx") excludes it
                // and index 0 ("All Rx") adds nothing. Load selects index 1, so the first search
                // lists status 6 only.
                if (cmbRxStatus.SelectedIndex == 1)
                {
                    wh += " and RxStatus=6 ";
                }
                else if (cmbRxStatus.SelectedIndex == 2)
                {
                    wh += " and RxStatus!=6 ";
                }

                #endregion

                #region Alphabet Search

                // Prefix match on the patient name: "SMI" becomes Pname like 'SMI%'. The box
                // upper-cases its input and accepts at most 7 characters.
                if (txtAlphabetSearch.Text.Trim() != "")
                {
                    wh = wh + " and Pname like '" + txtAlphabetSearch.Text.Trim().Replace("'", "''") + "%' ";
                }

                #endregion


                #region Top X Rows

                string top = "";

                // A positive whole number such as 25 gives "select  top 25 ...". Empty, zero,
                // negative or non-numeric input leaves the row count unlimited.
                if (ClsGeneral.IsNumeric(txtRows.Text.Trim()))
                {
                    if (Convert.ToInt32(txtRows.Text.Trim()) > 0)
                    {
                        top = " top " + txtRows.Text.Trim();
                    }
                }

                #endregion

                #region Order by

                string strOrderby = "";

                // The sort choice feeds only row_number(), which numbers the SNo column. cmbSort
                // needs a selection, which Load sets to 0; with no selection the over() clause is
                // left without an order.
                if (cmbSort.SelectedIndex == 0)//Fill Date
                {
                    strOrderby = " fill_date desc";
                }
                else if (cmbSort.SelectedIndex == 1)//Patient Name ASC
                {
                    strOrderby = " Pname asc";
                }
                else if (cmbSort.SelectedIndex == 2)//Patient Name DESC
                {
                    strOrderby = " Pname desc";
                }
                else if (cmbSort.SelectedIndex == 3)//Drug Name ASC
                {
                    strOrderby = " Drug_Name asc";
                }

                // Copay, InsPaid and Total use the cash total when InsurancePlanId is 0 and the
                // insurance figures otherwise, and both accept flags come out as 'Yes' or 'No'.
                // State comes from the rx_master join aliased m1, which is the alias the state
                // filter uses. The dates are sent as MM/dd/yyyy text and compared after
                // conversion, so both ends of the range are included.
                string querySearch =
                                        "select " + top + " row_number() over(order by " + strOrderby + ") SNo,RxID,PatientID,Parentrxid,RxPrintID RxNo,fill_date FillDate, " +
                                        " Pname PatientName,m1.code State,Phone,Drug_Name Drug,[Plan],QtyFilled Qty,qtyrem Rem,Refills Ref,Days,mRxStatus.Shortdesc RxS, " +
                                        " cast(case InsurancePlanId when 0 then total else Copay end as decimal(10,2)) Copay,cast(case InsurancePlanId when 0 then '0.00' else ApprovedByIns end as decimal(10,2)) InsPaid,cast(case InsurancePlanId when 0 then total else RxTotal end as decimal(10,2)) Total, " +
                                        " case PatientAccepted when 1 then 'Yes' else 'No' end PatientAccepted,case PharmacyAccepted when 1 then 'Yes' else 'No' end PharmacyAccepted  from  RXv_Process_new " +
                                        " left outer join mRxStatus on mRxStatus.ID=Rxv_Process_New.rxstatus " +

                                        " left outer join rx_master m1 on m1.RecordID=Rxv_Process_New.State " +

                                        " where RxID!=0 " + wh + " and isnull(RXv_Process_new.status,0)=1 and isnull(RXv_Process_new.istransferout,0)!=1 " +
                                        " and (convert(datetime,fill_date) between CONVERT(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'))";

                #endregion

                #endregion

                var dt = DB.GetData(querySearch);
                // A non-empty result is bound and laid out by dgvSetting. An empty one clears the
                // grid and also resets the selection option and the chosen transfer pharmacy.
                if (dt.Rows.Count > 0)
                {
                    // Example: 12 matching rows give the caption "Batch Transfer (12)".
                    label1.Text = "Batch Transfer (" + dt.Rows.Count + ")";
                    dgvOrder.DataSource = dt;
                    dgvSetting();
                }
                else
                {
                    dgvOrder.DataSource = null;
                    // Back to "Choose Selection Option". cmbOption_SelectedIndexChanged fires only
                    // if the index actually changes, and then it unticks an empty grid.
                    cmbOption.SelectedIndex = 0;
                    txtPharmacy.TextBox1.Text = "";
                    // Tag "0" is the value button1_Click and txtPharmacy_KeyPress treat as no
                    // pharmacy chosen.
                    txtPharmacy.Tag = "0";
                    label1.Text = "Batch Transfer (0)";
                    if (showMsg) v.MsgBox("No Record Found.");
                    dgvOrder.DataSource = null;
                }
            }
            catch (Exception Ex)
            {
                // Query errors are shown here but not written to Errorlog, unlike the transfer
                // methods.
                v.MsgBox(Ex.Message);
            }
            finally
            {
                // Focus always ends on Cancel, whether the search succeeded, found nothing or
                // failed.
                btnCancel.Focus();
                btnCancel.Select();
                Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion

        #region Add Columns

        /// <summary>
        /// Lays out dgvOrder after each bind of a non-empty result. The query returns no "Select"
        /// column, so the lines below that use it depend on one being present after the
        /// ClsGeneral.DgvSetting call. Any missing column throws, and the empty catch then stops
        /// the rest of the layout without a message.
        /// </summary>
        public void dgvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvOrder, true, "Qty,Rem,Ref,Days,Copay,InsPaid,Total", "Select,SNo,State,PatientAccepted,PharmacyAccepted,RxS,SentToBonsa");                
                // Keeps the current font family but fixes the size at 8 points in regular style.
                dgvOrder.DefaultCellStyle.Font = new Font(dgvOrder.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                dgvOrder.ScrollBars = ScrollBars.Both;
                
                #region Hide Columns

                // The id columns stay bound but hidden because the transfer and grouping code
                // reads RxID, PatientID and Parentrxid from the grid cells.
                dgvOrder.Columns["Parentrxid"].Visible = false;
                dgvOrder.Columns["RxID"].Visible = false;
                dgvOrder.Columns["PatientID"].Visible = false;

                #endregion

                #region Set Width & Rename Header

                // The tick column and the serial-number column both get empty headers.
                dgvOrder.Columns["Select"].Width = 20;
                dgvOrder.Columns["Select"].HeaderText = "";
                dgvOrder.Columns["SNo"].Width = 30;
                dgvOrder.Columns["SNo"].HeaderText = "";
                dgvOrder.Columns["RxNo"].Width = 60;
                dgvOrder.Columns["FillDate"].Width = 75;
                dgvOrder.Columns["PatientName"].Width = 120; dgvOrder.Columns["PatientName"].HeaderText = "Patient";
                dgvOrder.Columns["State"].Width = 40;
                dgvOrder.Columns["Phone"].Width = 60;
                dgvOrder.Columns["Drug"].Width = 140;
                dgvOrder.Columns["Plan"].Width = 60;
                dgvOrder.Columns["Qty"].Width = 35;
                dgvOrder.Columns["Rem"].Width = 35;
                dgvOrder.Columns["Ref"].Width = 35;
                dgvOrder.Columns["Days"].Width = 35;
                dgvOrder.Columns["RxS"].Width = 40;
                // The money and acceptance columns are fetched but hidden from the list.
                dgvOrder.Columns["Copay"].Visible = false;
                dgvOrder.Columns["InsPaid"].Visible = false;
                dgvOrder.Columns["Total"].Visible = false;
                dgvOrder.Columns["PatientAccepted"].Visible = false;
                dgvOrder.Columns["PharmacyAccepted"].Visible = false;
                #endregion
            }
            catch
            {
            }
        }

        #endregion


        #region StateID CheckItems

        /// <summary>
        /// Fills ccbState from Load with active state rows ordered by description. Each item shows
        /// "CODE - Description" and carries the upper-cased, trimmed code as its value, which is
        /// what ccbState_ItemCheck stores in StateID. A failed query leaves the list empty without
        /// a message.
        /// </summary>
        private void FillState()
        {
            try
            {
                DataTable dt1 = DB.GetData("select Code,Code+' - ' + Description State from RX_Master where [type]='state' and Status=1 order by Description");
                if (dt1 != null)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        CCBoxItemState value = new CCBoxItemState(dt1.Rows[i]["State"].ToString(), dt1.Rows[i]["Code"].ToString().ToUpper().Trim());
                        ccbState.Items.Add(value);
                    }
                    // Up to 30 entries can be visible at once in the drop-down.
                    ccbState.MaxDropDownItems = 30;
                    ccbState.DisplayMember = "State";
                    ccbState.ValueMember = "Code";
                    ccbState.ValueSeparator = ", ";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps StateID in step with the ticks; e.NewValue is the state after the click. Example:
        /// ticking CA on an empty list gives ",CA,", ticking NY then gives ",CA,NY,", and unticking
        /// CA replaces ",CA," with "," to leave ",NY,".
        /// </summary>
        private void ccbState_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                CCBoxItemState item = ccbState.Items[e.Index] as CCBoxItemState;
                if (e.NewValue.ToString() == "Checked")
                {
                    // The first tick also writes the leading comma, so every stored code ends up
                    // between two commas.
                    if (StateID.ToString() == "")
                    {
                        StateID = StateID + "," + item.Value.ToString() + ",";
                    }
                    else
                    {
                        StateID = StateID + item.Value.ToString() + ",";
                    }   
                }
                else
                {
                    // Replace removes every ",CODE," occurrence, leaving a single comma in its
                    // place.
                    StateID = StateID.Replace("," + item.Value.ToString() + ",", ",");
                }  
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Pressing Enter in the patient box runs the search at once, but only after a patient has
        /// been chosen (Tag set and not "0"). Load attaches this handler to the inner TextBox1.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != ""
                  && txtPName.Tag.ToString().Trim() != "0")
                {
                    GetHubQData(true);
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the pharmacy box moves focus on to the selection option once a
        /// pharmacy has been chosen, so ticking rows is the next step.
        /// </summary>
        private void txtPharmacy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txtPharmacy.TextBox1.Text.Trim() != "" && txtPharmacy.Tag.ToString().Trim() != ""
                  && txtPharmacy.Tag.ToString().Trim() != "0")
                {
                    cmbOption.Focus();
                    cmbOption.SelectAll();
                }
            }
        }

        /// <summary>
        /// Sets the defaults the other handlers rely on: sort index 0 so the row_number clause has
        /// an order, Rx status "Hold Rx", the state list filled before its ItemCheck handler is
        /// attached, both dates on GlobalVariables.CurrentDate, and selection option 0. The key
        /// handlers go on each search control's inner TextBox1, since that is where typing happens.
        /// </summary>
        private void BonsaQ_Load(object sender, EventArgs e)
        {
            try
            {
                cmbSort.SelectedIndex = 0; 
                // The inner text box is stretched to the full width of its search control.
                txtPharmacy.TextBox1.Width = txtPharmacy.Width; 
                // Sets the pharmacy lookup query at run time and makes Name the column that typed
                // text is searched on.
                txtPharmacy.Query = @"select convert(varchar(20),tp.RecordId) as RecordId,Name as 'PharmacyName',isnull(Address,'') +', ' +isnull(City,'') +', '+isnull(m.Description,'')+' - '+isnull(Zip,'') as 'Address',dbo.FormatPhoneNumber(replace(phone,'-','')) as 'Phone',case isnull(Action,0) when 1 then 'Fax' when 2 then 'Inter Store' when 3 then 'Transfer exe' else 'Print' end as Action from TransferPharmacy tp left join rx_master m on tp.State = m.recordid";
                txtPharmacy.SearchingMember = "Name";
                // Index 1 is "Hold Rx", so by default only RxStatus 6 rows are listed.
                cmbRxStatus.SelectedIndex = 1;
                FillState();
                #region Event Bind

                ccbState.Enter += obj_KeyDown_Enter;
                ccbState.Leave += obj_KeyDown_Leave;
                ccbState.ItemCheck += new ItemCheckEventHandler(ccbState_ItemCheck);
                // The drop width follows the DropDownWidth set in the designer.
                ccbState.DropWidth = ccbState.DropDownWidth;
                #endregion
                DtpFromDate.Value = GlobalVariables.CurrentDate;
                DtpToDate.Value = GlobalVariables.CurrentDate;
                cmbOption.SelectedIndex = 0;
                txtPName.TextBox1.Width = txtPName.Width;
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                txtPharmacy.TextBox1.KeyPress += new KeyPressEventHandler(txtPharmacy_KeyPress);
                // Input starts on the from-date picker.
                DtpFromDate.Focus();
                DtpFromDate.Select();
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Also triggered by Esc, because the designer makes btnCancel the form's CancelButton.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Groups the grid rows by patient and opens PatientCommunication with one row per patient,
        /// holding that patient's RxIDs joined by commas and Accepted set to "Accept". Unlike the
        /// transfer methods, it takes every row in dgvOrder, ticked or not. A row whose cells
        /// cannot be read is skipped by the inner catch.
        /// </summary>
        private void btnRxFill_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr;
                DataTable dtPatient = new DataTable();
                dtPatient.Columns.Add("Patient", Type.GetType("System.String"));
                dtPatient.Columns.Add("Phone", Type.GetType("System.String"));
                dtPatient.Columns.Add("PatientID", Type.GetType("System.String"));
                dtPatient.Columns.Add("RxID", Type.GetType("System.String"));

                foreach (DataGridViewRow row1 in dgvOrder.Rows)
                {
                    try
                    {
                        dr = dtPatient.NewRow();
                        dr["Patient"] = row1.Cells["PatientName"].Value.ToString().Trim();
                        dr["Phone"] = row1.Cells["Phone"].Value.ToString().Trim();
                        dr["PatientID"] = row1.Cells["PatientID"].Value.ToString().Trim();
                        dr["RxID"] = row1.Cells["RxID"].Value.ToString().Trim();
                        dtPatient.Rows.Add(dr);
                    }
                    catch
                    {
                    }
                }
                dtPatient.AcceptChanges();
                if (dtPatient.Rows.Count > 0)
                {
                    DataTable dtPatient1 = new DataTable();
                    dtPatient1.Columns.Add("Patient", Type.GetType("System.String"));
                    dtPatient1.Columns.Add("Phone", Type.GetType("System.String"));
                    dtPatient1.Columns.Add("PatientID", Type.GetType("System.String"));
                    dtPatient1.Columns.Add("RxID", Type.GetType("System.String"));
                    dtPatient1.Columns.Add("Accepted", Type.GetType("System.String"));
                    DataRow dr1;
                    string pid = "";
                    string rxid = "";
                    string pphone = "";
                    string ppname = "";


                    // dtPatient has string columns, so the sort is in string order of PatientID;
                    // for example "10" comes before "9".
                    DataView view = dtPatient.DefaultView;
                    view.Sort = "Patientid asc";
                    DataTable dt11 = view.ToTable();

                    // dt11 is consumed from the top. Each pass takes the first row's patient id,
                    // gathers and deletes every row with that id, and emits one grouped row, until
                    // the table is empty. Example: rows (P1,R1), (P2,R2), (P1,R3) give P1 with
                    // "R1,R3" and P2 with "R2".
                    while (dt11.Rows.Count != 0)
                    {
                        try
                        {
                            rxid = "";
                            pid = dt11.Rows[0]["patientid"].ToString().Trim();
                            // A row without a patient id is removed on its own; since only
                            // removals move the loop forward, leaving it at index 0 would repeat
                            // it forever.
                            if (pid == "")
                            {
                                dt11.Rows.RemoveAt(0);
                                continue;
                            }

                            pphone = dt11.Rows[0]["Phone"].ToString().Replace("-", "").Trim();
                            ppname = dt11.Rows[0]["Patient"].ToString().Replace("-", "").Trim();
                            // Every matched row is removed and committed at once, so Rows.Count
                            // shrinks and index 0 moves on to the next patient.
                            DataRow[] dr2 = dt11.Select("patientid=" + pid);
                            foreach (DataRow rw in dr2)
                            {
                                try
                                {
                                    if (rxid.Trim() == "") rxid = rw["RxID"].ToString();
                                    else rxid = rxid + "," + rw["RxID"].ToString();
                                    dt11.Rows.Remove(rw);
                                    dt11.AcceptChanges();
                                }
                                catch
                                {
                                }
                            }

                            dr1 = dtPatient1.NewRow();
                            dr1["Patient"] = ppname;
                            dr1["Phone"] = pphone;
                            dr1["PatientID"] = pid;
                            dr1["RxID"] = rxid;
                            dr1["Accepted"] = "Accept";
                            dtPatient1.Rows.Add(dr1);
                            dtPatient1.AcceptChanges();
                        }
                        catch
                        {
                        }
                    }

                    // The grouped table is handed over before the form is loaded into the parent.
                    // ParentForm must be a ProcessRx, or the cast throws.
                    if (dtPatient1.Rows.Count > 0)
                    {
                        var objStu = new PatientCommunication();
                        objStu.dtPatient = dtPatient1;
                        ClsGeneral.MDIFormSetting(objStu);
                        ((ProcessRx)ParentForm).LoadForm(objStu);
                        objStu.btnCancel.Focus();
                        objStu.Select();
                    }
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Transfer Out button. It requires a chosen pharmacy (text present and Tag neither empty
        /// nor "0"), reloads that pharmacy's row and dispatches on its Action column. "2" goes to
        /// InterstoreTransferRx and any other value to TransferRx, which passes it on to GetRxInfo.
        /// Afterwards the grid is reloaded without the empty-result message and the option and
        /// pharmacy choices are reset.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (txtPharmacy.TextBox1.Text.Trim() != "" && txtPharmacy.Tag.ToString().Trim() != ""
                    && txtPharmacy.Tag.ToString().Trim() != "0")
                {
                    // The pharmacy is read again by RecordID, so Action, Name and
                    // TransferOutMessage reflect the database at the moment of the click.
                    DataTable dtPharma = DB.GetData("select * from transferpharmacy where RecordID='" + txtPharmacy.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dtPharma.Rows.Count > 0)
                    {
                        if (dtPharma.Rows[0]["Action"].ToString().Trim() == "2")
                        {
                            // Name and message are passed upper-cased and with single quotes
                            // stripped.
                            InterstoreTransferRx(dtPharma.Rows[0]["Action"].ToString().Trim(),
                           dtPharma.Rows[0]["RecordID"].ToString().Trim(), dtPharma.Rows[0]["Name"].ToString().Replace("'", "").ToUpper().Trim(),dtPharma.Rows[0]["TransferOutMessage"].ToString().Replace("'", "").ToUpper().Trim());
                        }
                        else
                        {
                            TransferRx(dtPharma.Rows[0]["Action"].ToString().Trim(),
                          dtPharma.Rows[0]["RecordID"].ToString().Trim().Trim(), dtPharma.Rows[0]["Name"].ToString().Replace("'", "").ToUpper().Trim(), dtPharma.Rows[0]["TransferOutMessage"].ToString().Replace("'", "").ToUpper().Trim());
                        }                        
                        // Runs whether or not any row was transferred; the interstore path may
                        // already have reloaded once.
                        GetHubQData(false);
                        cmbOption.SelectedIndex = 0;
                        txtPharmacy.TextBox1.Text = "";
                        txtPharmacy.Tag = "0";
                    }
                    else
                    {
                        // A Tag pointing at a pharmacy row that no longer exists ends here, with
                        // focus on the Transfer Out button.
                        v.MsgBox("Selected Transfer Pharmacy not found in DB..!!");
                        btnTransferOut.Focus();
                        btnTransferOut.Select();
                        return;
                    }
                }
                else
                {
                    v.MsgBox("Invalid Transfer Pharmacy..!!");
                    txtPharmacy.TextBox1.Focus();
                    txtPharmacy.TextBox1.Select();
                    return;
                }
            }
            catch (Exception Ex)
            {
                // Errors here are logged as well as shown, and the finally block still restores
                // the cursor and focus.
                Errorlog.WriteError(GetType().Name, MethodBase.GetCurrentMethod().Name, Ex.Message.ToString(),
                    Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// Transfers each ticked row to a print or fax pharmacy. For each selected RxID it checks
        /// that quantity is left and that the prescription is not in status 2, 4 or 7. When the
        /// verification-queue settings are on, it also checks that the latest status-6 fill is
        /// verified. GetRxInfo then produces the transfer document and objTrans.TransferOutRx
        /// records it; each skipped row gets its own message box, and successes are collected in
        /// dtr and shown together at the end.
        /// </summary>
        private void TransferRx(string Action, string TransferPharmacyID, string TransferPharmacyName, string TransferOutMessage)
        {
            try
            {
                int i = 0;
                string RxID = "";
                string RxNo = "";
                string RxIDs = "";
                string pRxIDs = "";


                string parentrxID = "";
                string rxNo = "";
                // Three parallel comma lists are built in one pass, so position n in RxIDs, pRxIDs
                // and rxNo belongs to the same grid row. Values are lower-cased and trimmed.
                foreach (DataGridViewRow dr in dgvOrder.Rows)
                {
                    try
                    {
                        // The Select cell is null until it is ticked, and Convert.ToBoolean turns
                        // null into false, so unticked rows are skipped.
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            if (RxIDs.Trim() == "") RxIDs = dr.Cells["RxID"].Value.ToString().ToLower().Trim();
                            else RxIDs = RxIDs + "," + dr.Cells["RxID"].Value.ToString().ToLower().Trim();

                            if (pRxIDs.Trim() == "") pRxIDs = dr.Cells["Parentrxid"].Value.ToString().ToLower().Trim();
                            else pRxIDs = pRxIDs + "," + dr.Cells["Parentrxid"].Value.ToString().ToLower().Trim();

                            if (rxNo.Trim() == "") rxNo = dr.Cells["RxNo"].Value.ToString().ToLower().Trim();
                            else rxNo = rxNo + "," + dr.Cells["RxNo"].Value.ToString().ToLower().Trim();
                        }
                    }
                    catch
                    {
                    }
                }
                // Nothing ticked: show a message and stop before any database work.
                if (RxIDs.Trim() == "")
                {
                    v.MsgBox("No Record Selected");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }

                var dtr = new DataTable("TransferOut");
                dtr.Columns.Add("SNo", Type.GetType("System.String"));
                dtr.Columns.Add("Message", Type.GetType("System.String"));

                string qty = "0";
                string rem = "0";
                string tqty = "0";
                decimal totqty = 0;
                // Running number for the success log, starting at 1.
                var sno = 1;

                var pRxIDss = pRxIDs.Split(Convert.ToChar(","));
                var rxnos = rxNo.Split(Convert.ToChar(","));
                // i walks pRxIDss and rxnos in step with this loop. It is advanced before any
                // continue, so a skipped row does not shift the pairing.
                foreach (string RxNos in RxIDs.Split(Convert.ToChar(",")))
                {
                    RxID = RxNos;
                    parentrxID = pRxIDss[i].ToString();
                    RxNo = rxnos[i].ToString();
                    i = i + 1;
                    // TotalQTYRem from RXP_RefillQtyAllowed is the quantity still allowed on the
                    // prescription. When no row comes back, the prescription is skipped without a
                    // message.
                    DataTable dtRefillq = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxID);
                    if (dtRefillq.Rows.Count > 0)
                    {
                        rem = dtRefillq.Rows[0]["TotalQTYRem"].ToString();
                        if (!ClsGeneral.IsNumeric(rem)) rem = "0";
                        // The quantity in this parent's status-6 fills is added to the remaining
                        // quantity. Example: TotalQTYRem 60 and one status-6 fill of 30 give
                        // totqty 90.
                        DataTable dtqf = DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + parentrxID + " and rxstatus=6");
                        if (dtqf.Rows.Count > 0)
                            qty = dtqf.Rows[0]["QtyFilled"].ToString().Trim();
                        if (!ClsGeneral.IsNumeric(qty)) qty = "0";

                        totqty = Convert.ToDecimal(rem) + Convert.ToDecimal(qty);

                        // A zero or negative total means there is nothing to transfer; the user is
                        // told and the loop moves on.
                        if (totqty <= 0)
                        {
                            v.MsgBox("No Refills left for this Rx# " + RxNo);
                            continue;
                        }
                        // Reads the status of the prescription referenced by one patient-profile
                        // row of this parent. Its RxPrintID also replaces RxNo for the later
                        // messages and the log.
                        DataTable dtp = DB.GetData("select RxPrintID,rxstatus from rx_process where recordid in ( select top 1 rxid from rx_patientprofile where ParentRxProfileID = " + parentrxID + " )");
                        if (dtp.Rows.Count > 0)
                        {
                            RxNo = dtp.Rows[0]["RxPrintID"].ToString().Trim();
                            // Statuses 2, 4 and 7 each block the transfer with their own message.
                            if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "2")
                            {
                                v.MsgBox("Since Rx# " + dtp.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-Q.\r\nNo Transfer out allowd..!!");
                                continue;
                            }
                            if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "4")
                            {
                                v.MsgBox("Since Rx# " + dtp.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-R.\r\nNo Transfer out allowd..!!");
                                continue;
                            }
                            if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "7")
                            {
                                v.MsgBox("Since Rx# " + dtp.Rows[0]["RxPrintID"].ToString().Trim() + " is in UB.\r\nNo Transfer out allowd..!!");
                                continue;
                            }
                            tqty = "0";
                            int i1;
                            decimal iQty;
                            iQty = 0;
                            string ipRxIDs = "0";
                            iQty = Convert.ToDecimal(qty);
                            tqty = totqty.ToString();
                            // i1 is set to 1 just above, so the latest status-6 record id is
                            // looked up every time.
                            i1 = 1;

                            if (i1 == 1)
                            {
                                DataTable dtlatestcompleted = DB.GetData("select top 1 recordid  from rx_process where rxstatus=6 and ParentRxid in (" + parentrxID + ") order by recordid desc ");
                                // Highest status-6 recordid for this parent as returned by
                                // ClsGeneral.GetDataField; anything non-numeric becomes "0" on the
                                // next line.
                                ipRxIDs = ClsGeneral.GetDataField(dtlatestcompleted, "recordid", 0);
                            }
                            if (!ClsGeneral.IsNumeric(ipRxIDs)) ipRxIDs = "0";
                            // Runs only when both verification settings are "1": a latest status-6
                            // record that is still unverified in Rx_VerificationQueue blocks the
                            // transfer. With no such record (ipRxIDs "0") the check is skipped.
                            if (GlobalVariables.Apply_Verification_Queue == "1" && GlobalVariables.HoldRxInVerifyQ == "1")
                            {
                                if (ipRxIDs != "0")
                                {
                                    DataTable dtNvq = DB.GetData("select * from Rx_VerificationQueue where RxID='" + ipRxIDs + "' and IsVerified!=1");
                                    if (dtNvq.Rows.Count > 0)
                                    {
                                        v.MsgBox("Since Rx# " + dtp.Rows[0]["RxPrintID"].ToString().Trim() + " is in Hold and it's non verified.\r\nTransfer out is not allowed for non verified rx#.");
                                        continue;
                                    }
                                }
                            }

                            // Drops a zero fraction from the decimal text: "90.0000" and "90.00"
                            // both become "90", while "90.5000" stays as it is.
                            tqty = tqty.Replace(".0000", "").Replace(".00", "");
                            // The document step comes first, and the transfer is recorded only if
                            // it returned true. GetRxInfo returns false only after catching an
                            // exception; for an Action other than "0" or "1" it does nothing and
                            // still returns true.
                            if (GetRxInfo(RxID, parentrxID, tqty, TransferPharmacyID,TransferPharmacyName, Action, "", false, "", ""))
                            {
                                string NewRxIds = "0";
                                // RxID, the computed quantity, the current user, the pharmacist
                                // name and the latest status-6 id go to TransferOutRx.
                                if (objTrans.TransferOutRx(RxID, tqty, "0", GlobalVariables.UserRID.ToString(), TransferPharmacyID, "", GlobalVariables.RPHName, ipRxIDs, GlobalVariables.RPH_RecordID.ToString(), out NewRxIds) == "1")
                                {
                                    // Re-reads the remaining quantity after the transfer. When
                                    // none is left, every fill of the parent gets AutoRefill 0,
                                    // IsTransferOut 1 and status 0, which also keeps them out of
                                    // GetHubQData's result.
                                    DataTable dtRefillq1 = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxID);
                                    if (dtRefillq1.Rows.Count > 0)
                                    {
                                        if (dtRefillq1.Rows[0]["TotalQTYRem"] != null)
                                        {
                                            if (Convert.ToDecimal(dtRefillq1.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                            {
                                                DB.GetData("update rx_process set AutoRefill=0,IsTransferOut = '1',status=0 where parentrxid ='" + parentrxID + "'");
                                            }
                                        }
                                    }
                                    #region Send Transfer Out Message
                                    try
                                    {
                                        // A text goes out only when SMS is enabled, the pharmacy
                                        // has a transfer-out message and an active SMS setting row
                                        // allows transfer-out messages. Any failure here is
                                        // swallowed, so it cannot interrupt the transfer already
                                        // recorded.
                                        if (GlobalVariables.SMSFacility && TransferOutMessage.Trim() != "")
                                        {
                                            DataTable dtSetting = DB.GetData(@"select * from Rx_SMSSetting where Active=1 and isnull(IsTransferoutMessage,0)=1");
                                            if (dtSetting.Rows.Count > 0)
                                            {
                                                DataTable dtRx = DB.GetData("select PatientID from RX_Process where RecordID='" + RxID + "'");
                                                if (dtRx.Rows.Count > 0)
                                                {
                                                    SendTextOnTransferOutRx(dtRx.Rows[0]["PatientID"].ToString().Trim(), TransferOutMessage.Trim());
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    #endregion
                                    // Example: the third success in a batch adds SNo 3 with a
                                    // message built from that prescription's RxNo.
                                    DataRow dr1 = dtr.NewRow();
                                    dr1["SNo"] = sno++;
                                    dr1["Message"] = "Rx # " + RxNo + " transfered out successfully..!!";
                                    dtr.Rows.Add(dr1);
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                // The log form appears only when at least one transfer succeeded, and the using
                // block disposes of it afterwards.
                if (dtr.Rows.Count > 0)
                {
                    using (var objStu = new ShowTransfereLog())
                    {
                        ClsGeneral.MDIFormSetting(objStu);
                        objStu.FormBorderStyle = FormBorderStyle.None;
                        objStu.dgvShowLogDetails.DataSource = dtr;
                        objStu.FromWhichForm = "TransferOut";
                        objStu.lblHeader.Text = "Batch Transfer Out Sent Report : ";
                        ClsGeneral.BackGroundPopup(objStu);
                    }
                    dtr = null;
                    sno = 1;
                }
                btnCancel.Focus();
                btnCancel.Select();
            }
            catch (Exception Ex)
            {

                // An exception ends the whole batch. Transfers recorded before it stay recorded,
                // and their log is not shown.
                Errorlog.WriteError(GetType().Name, MethodBase.GetCurrentMethod().Name, Ex.Message.ToString(),
                    Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Fills a new s instance with the prescription, pharmacy, quantity and cancel details,
        /// then calls PrintReport for Action "0" or FaxTransferredRx for Action "1". Any other
        /// Action, such as "2", sets the fields but calls neither. Returns true unless an exception
        /// was caught, and callers use that to decide whether to record the transfer; they pass a
        /// prescription record id as RxNo.
        /// </summary>
        public bool GetRxInfo(string RxNo, string parentrxid, string QtyToBeTransfered, string TransferPharmacyID, string TransferPharmacyName, string Action, string TransferToRPH, bool IsCancelRx, string TransferToEmail, string CancelReason)
        {
            try
            {
                var frmRp = new s();
                frmRp.RxNo = RxNo;
                // PharmacyName receives the pharmacy id, while the pharmacy name goes to the text
                // box and to TransferPharmacyName.
                frmRp.PharmacyName = TransferPharmacyID;
                frmRp.txtRemarks.Text = "";
                frmRp.txtRPH.Text = TransferToRPH;
                frmRp.txtPharmacy.Tag = TransferPharmacyID;
                frmRp.txtPharmacy.TextBox1.Text = TransferPharmacyName;
                frmRp.TransferPharmacyName = TransferPharmacyName;
                frmRp.QtyToBeTransfered = QtyToBeTransfered;
                frmRp.isHubQ = true;
                frmRp.IsCancelRx = IsCancelRx;
                frmRp.CancelReason = CancelReason;
                // Action values are compared after trimming, so " 1" is treated like "1".
                if (Action.Trim() == "0")
                {
                    frmRp.PrintReport();
                }
                else if (Action.Trim() == "1")
                {
                    frmRp.FaxTransferredRx(TransferPharmacyID, TransferToEmail);
                }
                return true;
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A click on any data cell toggles that row's tick, not only a click in the Select column;
        /// header clicks (index -1) are ignored. While ticked, the Select and SNo cells get the
        /// selected colour as SelectionBackColor, and otherwise the empty colour.
        /// </summary>
        private void dgvOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvOrder.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvOrder.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvOrder.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A right-click on the RxS column opens SearchRxHistory for that row's Rx number with the
        /// dashes removed. A click outside every column gives index -1, which throws and is
        /// swallowed by the catch.
        /// </summary>
        private void dgvOrder_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest = dgvOrder.HitTest(e.X, e.Y);
                    if (dgvOrder.Columns[hitTest.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        var frmSSH = new SearchRxHistory();
                        frmSSH.RxNo = dgvOrder.Rows[hitTest.RowIndex].Cells["RxNo"].Value.ToString().Replace("-", "");

                         GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)ParentForm).LoadForm(frmSSH);
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Index 1 ticks every row; any other index, including 0 ("Choose Selection Option") and 2,
        /// unticks every row. Unlike dgvOrder_CellClick, this sets BackColor rather than
        /// SelectionBackColor.
        /// </summary>
        private void cmbOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbOption.SelectedIndex == 1)
                {
                    foreach (DataGridViewRow dr in dgvOrder.Rows)
                    {
                        try
                        {
                            dr.Cells["Select"].Value = true;
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    foreach (DataGridViewRow dr in dgvOrder.Rows)
                    {
                        try
                        {
                            dr.Cells["Select"].Value = false;
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void BonsaQ_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the manual fax form inside the ProcessRx parent; ParentForm must be a ProcessRx.
        /// </summary>
        private void btnManFax_Click(object sender, EventArgs e)
        {
            ((ProcessRx)ParentForm).LoadForm(new BelmeRix.E_Fax.SendNewFaxManually());
        }

        /// <summary>
        /// Opens the interstore transfer form inside the ProcessRx parent.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            ((ProcessRx)ParentForm).LoadForm(new BelmeRix.TransferIn.frmInterStoreTransfer());
        }

        /// <summary>
        /// Interstore version of TransferRx. It requires a usable NCPDP on the target pharmacy,
        /// asks for confirmation and collects the ticked RxID, Parentrxid and RxNo lists through
        /// ClsGeneral.GetCheckedDetail. Each prescription passes the same quantity, status and
        /// verification checks, is recorded with objTrans.TransferOutRx and is then sent with
        /// InterStoreRxTransfer. Outcomes go to dtSetPass for sent prescriptions and to dtSet for
        /// skipped or unsent ones, and each table gets its own log popup.
        /// </summary>
        private void InterstoreTransferRx(string Action, string TransferPhID, string TransferPharmacyName, string TransferOutMessage)
        {
            try {
                DataTable dtSet = null;
                dtSet = new DataTable("LogDetails");
                dtSet.Columns.Add("RxNo", Type.GetType("System.String"));
                dtSet.Columns.Add("Status", Type.GetType("System.String"));

                DataTable dtSetPass = new DataTable("LogDetails");
                dtSetPass.Columns.Add("RxNo", Type.GetType("System.String"));
                dtSetPass.Columns.Add("Status", Type.GetType("System.String"));

                DataRow dr1 = null;
                DataRow dr2 = null;
                int i = 0;
                string rxid = "";
                string Rxno = "";
                string parentrxID = "";

                // Commits a checkbox edit still in progress, so the last click is counted by
                // GetCheckedDetail.
                dgvOrder.EndEdit();
                // The id goes into the SQL unquoted, so it must be numeric.
                DataTable dt1 = DB.GetData("select NCPDP from TransferPharmacy where Recordid=" + TransferPhID);
                if (dt1.Rows.Count > 0)
                {
                    string inpharma = dt1.Rows[0]["NCPDP"].ToString().Trim();
                    // An empty or "0" NCPDP stops the batch before anything is sent.
                    if (inpharma == "" || inpharma == "0")
                    {
                        v.MsgBox("Invalid NCPDP of Transfer Out Pharmacy..!!");
                        btnTransferOut.Focus();
                        btnTransferOut.Select();
                        return;
                    }
                    string RxIDs = ClsGeneral.GetCheckedDetail(dgvOrder, "select", "RxID");

                    if (RxIDs == "")
                    {
                        v.MsgBox("No Record Selected..!!");
                        btnTransferOut.Focus();
                        btnTransferOut.Select();
                        return;
                    }
                    // Answering No leaves everything untouched.
                    if (v.MsgBoxWarningYesNo("Are you sure you want to Transfer Out selected Rx # ") == DialogResult.No) return;

                    Cursor.Current = Cursors.WaitCursor;

                    // The three lists come from separate GetCheckedDetail calls over the same
                    // ticked rows, and index i pairs them.
                    string[] pRxIDs = ClsGeneral.GetCheckedDetail(dgvOrder, "select", "Parentrxid").Split(Convert.ToChar(","));
                    string[] RxNos = ClsGeneral.GetCheckedDetail(dgvOrder, "select", "RxNo").Split(Convert.ToChar(","));

                    string qty = "0";
                    string rem = "0";
                    string tqty = "0";
                    decimal totqty = 0;
                    foreach (string prid in RxIDs.Split(Convert.ToChar(",")))
                    {
                        rxid = prid;

                        parentrxID = pRxIDs[i].ToString();
                        Rxno = RxNos[i].ToString();
                        i = i + 1;
                        // Same quantity source as TransferRx: the remaining quantity plus the
                        // quantity in status-6 fills of the parent.
                        DataTable dtRefillq = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxID);
                        if (dtRefillq.Rows.Count > 0)
                        {
                            rem = dtRefillq.Rows[0]["TotalQTYRem"].ToString();
                            if (!ClsGeneral.IsNumeric(rem)) rem = "0";
                            DataTable dtqf = DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + parentrxID + " and rxstatus=6");
                            if (dtqf.Rows.Count > 0)
                                qty = dtqf.Rows[0]["QtyFilled"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(qty)) qty = "0";

                            totqty = Convert.ToDecimal(rem) + Convert.ToDecimal(qty);

                            // Unlike TransferRx, a skipped prescription is written to dtSet
                            // instead of getting its own message box.
                            if (totqty <= 0)
                            {
                                dr1 = dtSet.NewRow();
                                dr1["RxNo"] = Rxno.ToString();
                                dr1["Status"] = "No Refills left for this Rx#.";
                                dtSet.Rows.Add(dr1);
                                continue;
                            }

                            // Status 2, 4 and 7 checks on the prescription of one patient-profile
                            // row, each logged with its own text.
                            DataTable dtp = DB.GetData("select RxPrintID,rxstatus from rx_process where recordid in ( select top 1 rxid from rx_patientprofile where ParentRxProfileID = " + parentrxID + " )");
                            if (dtp.Rows.Count > 0)
                            {
                                if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "2")
                                {
                                    dr1 = dtSet.NewRow();
                                    dr1["RxNo"] = Rxno.ToString();
                                    dr1["Status"] = "Since Rx# " + dtp.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-Q.\r\nNo Transfer out allowd..!!";
                                    dtSet.Rows.Add(dr1);
                                    continue;
                                }
                                if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "4")
                                {
                                    dr1 = dtSet.NewRow();
                                    dr1["RxNo"] = Rxno.ToString();
                                    dr1["Status"] = "Since Rx# " + dtp.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-R.\r\nNo Transfer out allowd..!!";
                                    dtSet.Rows.Add(dr1);
                                    continue;
                                }
                                if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "7")
                                {
                                    dr1 = dtSet.NewRow();
                                    dr1["RxNo"] = Rxno.ToString();
                                    dr1["Status"] = "Since Rx# " + dtp.Rows[0]["RxPrintID"].ToString().Trim() + " is in UB.\r\nNo Transfer out allowd..!!";
                                    dtSet.Rows.Add(dr1);
                                    continue;
                                }

                                tqty = "0";


                                int i1;
                                decimal iQty;
                                iQty = 0;
                                string ipRxIDs = "0";
                                iQty = Convert.ToDecimal(qty);
                                tqty = totqty.ToString();
                                i1 = 1;

                                if (i1 == 1)
                                {
                                    // Latest status-6 record id for the verification check and for
                                    // TransferOutRx.
                                    DataTable dtlatestcompleted = DB.GetData("select top 1 recordid  from rx_process where rxstatus=6 and ParentRxid in (" + parentrxID + ") order by recordid desc ");
                                    ipRxIDs = ClsGeneral.GetDataField(dtlatestcompleted, "recordid", 0);
                                }

                                // The verification-hold skip is the one case that still raises a
                                // message box and is not written to dtSet.
                                if (GlobalVariables.Apply_Verification_Queue == "1" && GlobalVariables.HoldRxInVerifyQ == "1")
                                {
                                    if (ipRxIDs != "0")
                                    {
                                        DataTable dtNvq = DB.GetData("select * from Rx_VerificationQueue where RxID='" + ipRxIDs + "' and IsVerified!=1");
                                        if (dtNvq.Rows.Count > 0)
                                        {
                                            v.MsgBox("Since Rx# " + dtp.Rows[0]["RxPrintID"].ToString().Trim() + " is in Hold and it's non verified.\r\nTransfer out is not allowed for non verified rx#.");
                                            continue;
                                        }
                                    }
                                }

                                // Same zero-fraction trimming as TransferRx, for example "90.0000"
                                // to "90".
                                tqty = tqty.Replace(".0000", "").Replace(".00", "");
                                string NewRxIds = "0";
                                // Passes the remark text and the user id where TransferRx passes
                                // an empty remark and the pharmacist name. The NewRxIds returned
                                // here is handed on to InterStoreTransferRx.
                                if (objTrans.TransferOutRx(rxid, tqty, "0", GlobalVariables.UserRID.ToString(), TransferPhID, "Inter Store Transfer From Batch Transfer Q", GlobalVariables.UserId, ipRxIDs, GlobalVariables.RPH_RecordID, out NewRxIds) == "1")
                                {
                                    DataTable dtRefillq1 = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxID);
                                    if (dtRefillq1.Rows.Count > 0)
                                    {
                                        if (dtRefillq1.Rows[0]["TotalQTYRem"] != null)
                                        {
                                            if (Convert.ToDecimal(dtRefillq1.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                            {
                                                // Sets only IsTransferOut, while TransferRx also
                                                // clears AutoRefill and status.
                                                DB.GetData("update rx_process set IsTransferOut = '1' where parentrxid ='" + parentrxID + "'");
                                            }
                                        }
                                    }

                                    #region Send Transfer Out Message
                                    try
                                    {
                                        // Same SMS conditions as TransferRx; failures are
                                        // swallowed.
                                        if (GlobalVariables.SMSFacility && TransferOutMessage.Trim() != "")
                                        {
                                            DataTable dtSetting = DB.GetData(@"select * from Rx_SMSSetting where Active=1 and isnull(IsTransferoutMessage,0)=1");
                                            if (dtSetting.Rows.Count > 0)
                                            {
                                                DataTable dtRx = DB.GetData("select PatientID from RX_Process where RecordID='" + rxid + "'");
                                                if (dtRx.Rows.Count > 0)
                                                {
                                                    SendTextOnTransferOutRx(dtRx.Rows[0]["PatientID"].ToString().Trim(), TransferOutMessage.Trim());
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    #endregion
                                    // Sends the interstore message. Its result decides which log
                                    // the prescription is written to, although the transfer was
                                    // already recorded above.
                                    var objTS = new Interstore.InterStoreRxTransfer();
                                    if (objTS.InterStoreTransferRx(rxid, Rxno, inpharma, "TransferRX", TransferPhID, NewRxIds, tqty, ""))
                                    {
                                        dr2 = dtSetPass.NewRow();
                                        dr2["RxNo"] = Rxno.ToString();
                                        dr2["Status"] = "Rx # transfered out successfully..!!";
                                        dtSetPass.Rows.Add(dr2);
                                    }
                                    else
                                    {
                                        dr1 = dtSet.NewRow();
                                        dr1["RxNo"] = Rxno.ToString();
                                        dr1["Status"] = "Rx # transfered out successfully..!!\r\n\r\nBut Sending Message failed..!!";
                                        dtSet.Rows.Add(dr1);
                                    }

                                }
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // The success log comes first, followed by a grid reload without the
                    // empty-result message, and then the failure log. The cursor is reset before
                    // each popup so the wait cursor does not show over it.
                    if (dtSetPass.Rows.Count > 0)
                    {
                        using (var objStu = new ShowTransfereLog())
                        {
                            Cursor.Current = Cursors.Arrow;
                            ClsGeneral.MDIFormSetting(objStu);
                            objStu.FormBorderStyle = FormBorderStyle.None;
                            objStu.dgvShowLogDetails.DataSource = dtSetPass;
                            objStu.lblHeader.Text = "Interstore Transfer Successed Details : ";
                            ClsGeneral.BackGroundPopup(objStu);
                        }
                        GetHubQData(false);
                    }
                    if (dtSet.Rows.Count > 0)
                    {
                        using (var objStu = new ShowTransfereLog())
                        {
                            Cursor.Current = Cursors.Arrow;
                            ClsGeneral.MDIFormSetting(objStu);
                            objStu.FormBorderStyle = FormBorderStyle.None;
                            objStu.dgvShowLogDetails.DataSource = dtSet;
                            objStu.lblHeader.Text = "Interstore Transfer Failed Details : ";
                            ClsGeneral.BackGroundPopup(objStu);
                        }
                    }
                    // Reached after both logs, or directly when neither table has rows.
                    Cursor.Current = Cursors.Arrow;
                    btnTransferOut.Focus();
                    btnTransferOut.Select();
                }
                else
                {
                    v.MsgBox("Invalid Transfer Out Pharmacy..!!");
                    btnTransferOut.Focus();
                    btnTransferOut.Select();
                    return;
                }
            }
            catch (Exception Ex) {
                // The wait cursor is cleared before the error is logged and shown.
                Cursor.Current = Cursors.Arrow;
                Errorlog.WriteError(GetType().Name, MethodBase.GetCurrentMethod().Name, Ex.Message.ToString(),
                    Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }

        private void SendTextOnTransferOutRx(string PatientID, string TextMessage)
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ticks every row, with the same colouring as choosing index 1 in cmbOption.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            //Select All
            try
            {
                foreach (DataGridViewRow dr in dgvOrder.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("BatchTransfer", MethodBase.GetCurrentMethod().Name, Ex.Message.ToString(),
                    Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Unticks every row, with the same colouring as the other cmbOption indexes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //Diselect All
            try
            {
                foreach (DataGridViewRow dr in dgvOrder.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("BatchTransfer", MethodBase.GetCurrentMethod().Name, Ex.Message.ToString(),
                    Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Any header click re-applies ClsGeneral's sorting setup for the grid; errors are ignored.
        /// </summary>
        private void dgvOrder_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvOrder);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Processes pending onboarding rows first (false) and then pending transfer requests
        /// (true). An exception from either call is shown here.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                GetPharmacyOnboardingData(false);
                GetPharmacyOnboardingData(true);
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }

        }

        //Pharmacy Onboarding
        public void GetPharmacyOnboardingData(bool IsTransfer)
        {
            // Fetches one table of pending rows from the remote web service and handles each row
            // in turn. In both modes, a row flagged CancelRx "1" goes to GetCancelRxData. With
            // IsTransfer false, the PharmacyOnboarding rows are saved through AddTransferPharmacy
            // and then deleted remotely. With IsTransfer true, the TransferRxToPharmacy rows are
            // logged locally, deleted remotely and, when the prescription qualifies, transferred
            // to the requesting pharmacy automatically; a failure on one row moves the loop on to
            // the next.
            try
            {
                DataTable DT = new DataTable();
                BelmeRix.SureScriptWebRef.SurescriptsWebService b = new BelmeRix.SureScriptWebRef.SurescriptsWebService();

                // Only the first ss_setting row is read.
                DataTable dts = DB.GetData("select top 1 SS_Live,MsgTimerGapInSec,Production_Directory_UserName,Production_Directory_Password,Stagging_Directory_UserName,Stagging_Directory_Password from ss_setting");
                if (dts.Rows.Count > 0)
                {
                    string aut = "";
                    string aPss = "";

                    // Credential choice: SS_Live "1" with GlobalVariables.IsSurescriptLive "1"
                    // uses the production pair. IsSurescriptLive other than "1" uses the staging
                    // pair whatever SS_Live says. IsSurescriptLive "1" with SS_Live not "1"
                    // returns without contacting the service.
                    if (dts.Rows[0]["SS_Live"].ToString().Trim() == "1" && GlobalVariables.IsSurescriptLive == "1")
                    {
                        aut = dts.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                        aPss = dts.Rows[0]["Production_Directory_Password"].ToString().Trim();
                    }
                    else if (GlobalVariables.IsSurescriptLive != "1")
                    {
                        aut = dts.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                        aPss = dts.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                    }
                    else
                        return;

                    b.Timeout = -1; //timeout in miliseconds, -1 means no timeout
                    if (IsTransfer) //TransferRx
                    {
                        // The SQL text goes to GetSSPrescriberData with the chosen credentials and
                        // selects the rows addressed to this pharmacy's NCPDP, oldest first.
                        DT = b.GetSSPrescriberData("Select * from TransferRxToPharmacy where ReceivingPharmacyNCPDP='" + GlobalVariables.PharmacyNCPDP + "' order by recordid asc ", aut, aPss);
                    }
                    else //Onboarding Information
                    {
                        DT = b.GetSSPrescriberData("Select * from PharmacyOnboarding where ReceivingPharmacyNCPDP= '" + GlobalVariables.PharmacyNCPDP + "' order by recordid asc", aut, aPss);
                    }
                    // A null table ends the method; an empty table simply runs no iterations.
                    if (DT != null)
                    {
                        MemoryManagement.FlushMemory();
                        foreach (DataRow dr in DT.Rows)
                        {
                            try
                            {
                                if (dr["CancelRx"].ToString().Trim() == "1")
                                {
                                    GetCancelRxData(dr);
                                }
                                else
                                {
                                    #region
                                    string cls = "";
                                    string rph = dr["PharmacistName"].ToString().Replace("'", "''").ToUpper().Trim();
                                    long ridValue;
                                    // A non-numeric RecordID becomes "0", so the remote delete
                                    // below still receives a number.
                                    string rid = long.TryParse(dr["RecordID"].ToString().Trim(), out ridValue) ? ridValue.ToString() : "0";

                                    string Pname = dr["PharmacyName"].ToString().Replace("'", "''").ToUpper().Trim();
                                    string Email = dr["EmailID"].ToString().Replace("'", "''").ToUpper().Trim();
                                    string NCPDP = dr["NCPDP"].ToString().Replace("'", "''").ToUpper().Trim();

                                    string isInter = dr["BelmeRixPMS"].ToString().Replace("'", "''").Trim();
                                    string receivePhone = dr["Phone"].ToString().Replace("'", "''").ToUpper().Trim();
                                    // BelmeRixPMS "y" or "1" in any case marks an interstore
                                    // partner (Action "2", label "Interstore"); anything else gets
                                    // Action "1" and the label "e-Fax". AddTransferPharmacy
                                    // repeats the same mapping.
                                    if (isInter.ToLower().Trim() == "y" || isInter.ToLower().Trim() == "1") { isInter = "2"; cls = "Interstore"; }
                                    else { isInter = "1"; cls = "e-Fax"; }
                                    if (IsTransfer)
                                    {
                                        string RxID = "";
                                        string parentrxID = "";
                                        string RxPrintID = "";
                                        string trnsphrmid = "";
                                        string controlclass = "";

                                        bool InsCheck = false;
                                        string qty = "0";
                                        string rem = "0";
                                        string tqty = "0";
                                        decimal totqty = 0;

                                        #region Save Received Transfer Info
                                        try
                                        {
                                            // Every received request is first copied into
                                            // Rx_TransferRxToPharmacy with its raw values and the
                                            // current time, before any eligibility check. A
                                            // failure is shown, and processing continues.
                                            string str1 = "insert into Rx_TransferRxToPharmacy(PharmacistName,RxID,RxNo,PharmacyName,Address,City,State,Zip,Phone,Fax,EmailID,NCPDP,NPI,BelmeRixPMS,ReceivingPharmacyNCPDP,CreatedDate)  values('" + rph
                                                + "','" + dr["RxID"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["RxNo"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["PharmacyName"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["Address"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["City"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["State"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["Zip"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["Phone"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["Fax"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["EmailID"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["NCPDP"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["NPI"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["BelmeRixPMS"].ToString().Replace("'", "''").Trim()
                                                + "','" + dr["ReceivingPharmacyNCPDP"].ToString().Replace("'", "''").Trim() + "',getdate())";
                                            DB.GetData(str1);
                                        }
                                        catch (Exception Ex)
                                        {
                                            v.MsgBox(Ex.Message);
                                        }
                                        #endregion

                                        RxID = dr["RxID"].ToString().Replace("'", "").Trim();
                                        RxPrintID = dr["RxNo"].ToString().Replace("'", "").Trim();
                                        InsCheck = true;
                                        #region
                                        try
                                        {
                                            // Transaction 70 records the receipt against the RxID
                                            // sent in the request.
                                            DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(70,'" + RxID + @"','Transfer info received from portal.',getdate(),'"
                                                + GlobalVariables.LoggedInUserID + @"','" + GlobalVariables.RPH_RecordID + @"')");
                                        }
                                        catch
                                        {
                                        }
                                        #endregion
                                        try
                                        {
                                            // The remote row is deleted right after logging, so a
                                            // request that fails a later check is not fetched
                                            // again on the next refresh.
                                            b.GetSSPrescriberData("delete from TransferRxToPharmacy where RecordID=" + rid + ";", aut, aPss); //Delete Received Data from cloud
                                        }
                                        catch
                                        {
                                        }
                                       
                                        // The request's RxID must match a local Rxv_Process_New
                                        // record; otherwise nothing more happens for this row.
                                        DataTable dtTranin = DB.GetData("select RecordID,ParentRxID,RxPrintID,Control_Class,DrugId from Rxv_Process_New where RecordID='" + RxID + "'");
                                        if (dtTranin.Rows.Count > 0)
                                        {
                                            // Control_Class "3" prescriptions are not transferred
                                            // by this automatic path.
                                            if (dtTranin.Rows[0]["Control_Class"].ToString().Trim() == "3") continue;

                                            RxID = dtTranin.Rows[0]["RecordID"].ToString().Trim();
                                            parentrxID = dtTranin.Rows[0]["ParentRxID"].ToString().Trim();
                                            RxPrintID = dtTranin.Rows[0]["RxPrintID"].ToString().Trim();
                                            // controlclass receives the DrugId value, which the
                                            // SMS step below uses to look up rx_drug.
                                            controlclass = dtTranin.Rows[0]["DrugId"].ToString().Trim();
                                            // The requesting pharmacy is found or created by NCPDP
                                            // or NPI, and its TransferPharmacy id becomes the
                                            // transfer target.
                                            trnsphrmid = AddTransferPharmacy(dr);

                                            DataTable dtRefillq = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxID);
                                            if (dtRefillq.Rows.Count > 0)
                                            {
                                                rem = dtRefillq.Rows[0]["TotalQTYRem"].ToString();
                                                if (!ClsGeneral.IsNumeric(rem)) rem = "0";
                                                DataTable dtqf = DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + parentrxID + " and rxstatus=6");
                                                if (dtqf.Rows.Count > 0)
                                                    qty = dtqf.Rows[0]["QtyFilled"].ToString().Trim();
                                                if (!ClsGeneral.IsNumeric(qty)) qty = "0";

                                                totqty = Convert.ToDecimal(rem) + Convert.ToDecimal(qty);

                                                // Same quantity and status checks as TransferRx, but
                                                // a failed check is silent and only skips the row.
                                                if (totqty <= 0)
                                                {
                                                    continue;
                                                }
                                                DataTable dtp = DB.GetData("select RxPrintID,rxstatus from rx_process where recordid in ( select top 1 rxid from rx_patientprofile where ParentRxProfileID = " + parentrxID + " )");
                                                if (dtp.Rows.Count > 0)
                                                {
                                                    RxPrintID = dtp.Rows[0]["RxPrintID"].ToString().Trim();
                                                    if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "2")
                                                    {
                                                        continue;
                                                    }
                                                    if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "4")
                                                    {
                                                        continue;
                                                    }
                                                    if (dtp.Rows[0]["rxstatus"].ToString().Trim() == "7")
                                                    {
                                                        continue;
                                                    }

                                                    tqty = "0";
                                                    decimal iQty;
                                                    iQty = 0;
                                                    string ipRxIDs = "0";
                                                    iQty = Convert.ToDecimal(qty);
                                                    tqty = totqty.ToString();

                                                    // The latest status-6 record id, forced to "0" when
                                                    // non-numeric, as in TransferRx.
                                                    DataTable dtlatestcompleted = DB.GetData("select top 1 recordid  from rx_process where rxstatus=6 and ParentRxid in (" + parentrxID + ") order by recordid desc ");
                                                    ipRxIDs = ClsGeneral.GetDataField(dtlatestcompleted, "recordid", 0);

                                                    if (!ClsGeneral.IsNumeric(ipRxIDs)) ipRxIDs = "0";
                                                    tqty = tqty.Replace(".0000", "").Replace(".00", "");
                                                    // isInter is passed as the Action, so "1" calls
                                                    // FaxTransferredRx with the request's email and "2"
                                                    // does nothing inside GetRxInfo. The pharmacist name
                                                    // from the request is passed in as well.
                                                    if (GetRxInfo(RxID, parentrxID, tqty, trnsphrmid, Pname, isInter, rph, false, Email, ""))
                                                    {
                                                        InsCheck = true;
                                                        string NewRxIds = "0";
                                                        if (objTrans.TransferOutRx(RxID, tqty, "0", GlobalVariables.UserRID.ToString(), trnsphrmid, "Rx# Auto Transfer", rph, ipRxIDs, GlobalVariables.RPH_RecordID.ToString(), out NewRxIds) == "1")
                                                        {
                                                            // For interstore partners the local flags are
                                                            // updated only if the interstore send succeeds; for
                                                            // the others they are updated right after
                                                            // TransferOutRx. The update sets nimblerx,
                                                            // AlbenorUpload, AutoRefill and status to 0 and
                                                            // IsTransferOut to 1 on every fill of the parent.
                                                            if (isInter == "2")
                                                            {
                                                                var objTS = new Interstore.InterStoreRxTransfer();
                                                                if (objTS.InterStoreTransferRx(RxID, RxPrintID, NCPDP, "TransferRX", trnsphrmid, NewRxIds, tqty, ""))
                                                                {
                                                                    DB.GetData("update rx_process set nimblerx=0,AlbenorUpload=0,AutoRefill=0,IsTransferOut = '1',status=0 where parentrxid ='" + parentrxID + "'");
                                                                }
                                                            }
                                                            else
                                                            {
                                                                DB.GetData("update rx_process set nimblerx=0,AlbenorUpload=0,AutoRefill=0,IsTransferOut = '1',status=0 where parentrxid ='" + parentrxID + "'");
                                                            }
                                                            #region
                                                            try
                                                            {
                                                                // Transaction 71 records the target name, NCPDP and
                                                                // the channel label held in cls.
                                                                DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(71,'" + RxID
                                                                    + @"','Rx# sent to " + Pname + " (" + NCPDP + ") via " + cls + ".',getdate(),'" + GlobalVariables.LoggedInUserID + @"','"
                                                                    + GlobalVariables.RPH_RecordID + @"')");
                                                            }
                                                            catch
                                                            {
                                                            }
                                                            #endregion
                                                            try
                                                            {
                                                                bool conn = false;
                                                                AlbenorAPI objAlbenor = new AlbenorAPI();
                                                                // Notifies objAlbenor about the prescription; any
                                                                // exception is ignored.
                                                                objAlbenor.RxSyviRoPlatform(RxID, "0", "1", "", true, ref conn);

                                                            }
                                                            catch { }
                                                            #region Send TextMessage to Patient
                                                            try
                                                            {
                                                                // An automatic patient text needs all of these: SMS
                                                                // enabled; an active Rx_SMSSetting row with
                                                                // IsAutoTransferOutMessage "1"; a non-empty message;
                                                                // a patient id other than "0" whose record has SMS
                                                                // turned on; and no type-11 message already sent to
                                                                // that patient on the current date.
                                                                if (GlobalVariables.SMSFacility)
                                                                {
                                                                    DataTable dtTrasferoutMessage = DB.GetData("select * from Rx_SMSSetting where isnull(Active,0)=1");
                                                                    if (dtTrasferoutMessage.Rows.Count > 0)
                                                                    {
                                                                        string txtTransfeoutrMessage = dtTrasferoutMessage.Rows[0]["AutoTransferOutMessage"].ToString().Trim();
                                                                        // Example: base text "Your Rx moved to", pharmacy
                                                                        // "MAIN ST PHARMACY" and phone 5551234567 give "Your
                                                                        // Rx moved to MAIN ST PHARMACY  5551234567", with
                                                                        // two spaces before the phone.
                                                                        if (Pname.Trim() != "") txtTransfeoutrMessage = txtTransfeoutrMessage + " " + Pname + "  " + receivePhone;
                                                                        if (dtTrasferoutMessage.Rows[0]["IsAutoTransferOutMessage"].ToString().Trim() == "1" && txtTransfeoutrMessage != "")
                                                                        {
                                                                            DataTable dtRx = DB.GetData("select PatientID from RX_Process where RecordID='" + RxID + "'");
                                                                            if (dtRx.Rows.Count > 0)
                                                                            {
                                                                                string PatientID = dtRx.Rows[0]["PatientID"].ToString().Trim();
                                                                                if (PatientID.Trim() != "" && PatientID.Trim() != "0")
                                                                                {
                                                                                    dtRx = DB.GetData("select LName,FName,Pname,Phone,* from RX_Patient where isnull(SMS,0)='1' and RecordID='" + PatientID.Trim() + "' ");
                                                                                    if (dtRx.Rows.Count > 0)
                                                                                    {
                                                                                        #region

                                                                                        // Allows at most one type-11 text per patient per
                                                                                        // day: createddate is cut to its date and compared
                                                                                        // with GlobalVariables.CurrentDate.
                                                                                        DataTable dtCheckMessage = DB.GetData("select * from Rx_SentSMS where PatientID='" + PatientID + "' and MessageType='11' and CONVERT(datetime,convert(varchar(20),createddate,101))=CONVERT(datetime,'" + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "')");
                                                                                        if (dtCheckMessage.Rows.Count <= 0)
                                                                                        {
                                                                                            try
                                                                                            {
                                                                                                // When this lookup returns a row, the drug's
                                                                                                // speciality text replaces the whole message,
                                                                                                // including the appended pharmacy details.
                                                                                                DataTable dtExMessage1 = DB.GetData("select SendTextForSpecialityDrug,SpecialityDrugText from rx_drug where RecordID='" + controlclass.Trim() + "' and ISNULL(SpecialityDrugText,'')!='' and ISNULL(SpecialityDrugText,'0')='1'");
                                                                                                if (dtExMessage1.Rows.Count > 0)
                                                                                                {
                                                                                                    txtTransfeoutrMessage = dtExMessage1.Rows[0]["SpecialityDrugText"].ToString().Trim();
                                                                                                }
                                                                                            }
                                                                                            catch
                                                                                            {
                                                                                            }
                                                                                            // The phone is sent without dashes, and message type
                                                                                            // "11" is the type the daily check above looks for.
                                                                                            if (txtTransfeoutrMessage.Trim() != "")
                                                                                                ClsGeneral.SendTransferOutTextMessageAuto(PatientID, dtRx.Rows[0]["LName"].ToString().Trim(), dtRx.Rows[0]["FName"].ToString().Trim(), dtRx.Rows[0]["Phone"].ToString().Replace("-", "").Trim(), "11", txtTransfeoutrMessage);
                                                                                        }
                                                                                        #endregion
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            catch
                                                            {
                                                            }
                                                            #endregion
                                                        }
                                                        // The loop moves on to the next request here,
                                                        // whether or not the transfer succeeded.
                                                        continue;
                                                    }
                                                }
                                                else
                                                {
                                                    continue;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Onboarding rows only register or update the pharmacy and
                                        // are then deleted remotely. This delete has no try of its
                                        // own, so a failure falls to the row-level catch.
                                        AddTransferPharmacy(dr);
                                        b.GetSSPrescriberData("delete from PharmacyOnboarding where RecordID=" + rid + ";", aut, aPss); //Delete Received Data from cloud
                                    }
                                    #endregion
                                }
                                MemoryManagement.FlushMemory();
                            }
                            catch (Exception ex)
                            {
                                // A failing row is dropped and the next one processed; depending
                                // on where it failed, its remote row may already be deleted.
                                continue;
                            }
                            MemoryManagement.FlushMemory();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        //Pharmacy Onboarding
        public string AddTransferPharmacy(DataRow dr)
        {
            // Upserts a TransferPharmacy row from a remote request and returns its RecordID as
            // text, or "" when nothing was saved. The match key is NCPDP when present, otherwise
            // NPI, and with neither a new row is inserted. Found and new rows alike are set
            // active, with IsInterStore 1 and Action "2" or "1" from BelmeRixPMS, and
            // objAlbenor.TransferPharmacyMaster is then called with the request's own RecordID.
            string TransferPharmacyID = "";
            try
            {
                string Pname = dr["PharmacyName"].ToString().Replace("'", "''").ToUpper().Trim();
                string Add = dr["Address"].ToString().Replace("'", "''").ToUpper().Trim();
                string City = dr["City"].ToString().Replace("'", "''").ToUpper().Trim();
                string State = dr["State"].ToString().Replace("'", "''").ToUpper().Trim();
                // The state code is replaced by its RX_Master RecordID, or "0" when unknown; the
                // pharmacy lookup query joins TransferPharmacy.State back to rx_master by that id.
                DataTable dt1 = DB.GetData("select RecordID from RX_Master where Code='" + State + "'");
                if (dt1.Rows.Count > 0)
                    State = dt1.Rows[0]["RecordID"].ToString().Trim();
                else State = "0";
                string Zip = dr["Zip"].ToString().Replace("'", "''").ToUpper().Trim();
                // Phone and fax are stored without dashes.
                string Phone = dr["Phone"].ToString().Replace("-", "").Replace("'", "''").ToUpper().Trim();
                string Fax = dr["Fax"].ToString().Replace("-", "").Replace("'", "''").ToUpper().Trim();
                string Email = dr["EmailID"].ToString().Replace("'", "''").ToUpper().Trim();
                string NCPDP = dr["NCPDP"].ToString().Replace("'", "''").ToUpper().Trim();
                string NPI = dr["NPI"].ToString().Replace("'", "''").Trim();
                string isInter = dr["BelmeRixPMS"].ToString().Replace("'", "''").Trim();
                if (isInter.ToLower().Trim() == "y" || isInter.ToLower().Trim() == "1") isInter = "2"; else isInter = "1";
                string Rphs = dr["PharmacistName"].ToString().Replace("'", "''").ToUpper().Trim();

                string w = "";
                bool CheckIf = false;
                // Example: NCPDP "1234567" matches only rows with that NCPDP. A blank NCPDP with
                // NPI "9876543210" matches by NPI instead.
                if (NCPDP != "") w = " where NCPDP!='' and NCPDP='" + NCPDP + "' ";
                else if (NPI != "") w = " where NPI!='' and NPI='" + NPI + "' ";

                if (w != "")
                {
                    // If several rows match, the first one returned is updated and its id is
                    // returned.
                    DataTable dtc = DB.GetData("select Recordid from TransferPharmacy " + w);
                    if (dtc.Rows.Count > 0)
                    {
                        TransferPharmacyID = dtc.Rows[0]["Recordid"].ToString().Trim();
                        // Every stored field is overwritten with the request's values, and Status
                        // is set back to "1".
                        DB.GetData("update TransferPharmacy set RPH='" + Rphs + "',Action='" + isInter + "',IsInterStore=1,Name='" + Pname + "',Address='"
                            + Add + "',City='" + City + "',State='" + State + "',Zip='" + Zip + "',EmailId='" + Email + "',Phone='" + Phone + "',Fax='"
                            + Fax + "',NCPDP='" + NCPDP + "',NPI='" + NPI
                            + "',Status='1' where Recordid='" + TransferPharmacyID + "' ");

                        try
                        {
                            bool conn = false;
                            AlbenorAPI objAlbenor = new AlbenorAPI();
                            objAlbenor.TransferPharmacyMaster(dr["RecordID"].ToString(), ref conn);
                        }
                        catch
                        {
                        }

                        CheckIf = true;
                    }
                }
                // Also reached when neither NCPDP nor NPI was given, so such requests always
                // insert a new row.
                if (!CheckIf)
                {
                    // The insert and scope_identity run in one batch, so the new id comes back as
                    // the first column of the result.
                    DataTable dti = DB.GetData("INSERT INTO dbo.TransferPharmacy(RPH,Action,IsInterStore,Name, Address,City,[State],Zip,EmailId,Phone,Fax, NCPDP,NPI,Remark,[Status]) values " +
                                               "('" + Rphs + "','" + isInter + "',1,'" + Pname + "','" + Add + "','" + City + "','" + State + "','" + Zip + "','" + Email + "','" + Phone + "','" + Fax + "','" + NCPDP + "','" + NPI + "','','1'); select scope_identity() ");
                    if (dti.Rows.Count > 0)
                    {
                        TransferPharmacyID = dti.Rows[0][0].ToString().Trim();

                        try
                        {
                            bool conn = false;
                            AlbenorAPI objAlbenor = new AlbenorAPI();
                            objAlbenor.TransferPharmacyMaster(dr["RecordID"].ToString(), ref conn);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
            // Any exception leaves the id empty, and the transfer path then passes "" as the
            // transfer pharmacy id.
            return TransferPharmacyID;
        }



        public void GetCancelRxData(DataRow dr)
        {
            // Reverses an earlier transfer when the remote side cancels it. It logs the request
            // and transaction 73 and deletes the remote row. It then finds the newest
            // rx_transferin record for the prescription, marks it deleted, resets the fills to
            // status 1 and IsTransferOut 0, and notifies the other pharmacy, finishing with
            // transaction 72.
            try
            {
                long ridValue;
                // A non-numeric RecordID becomes "0" for the remote delete.
                string rid = long.TryParse(dr["RecordID"].ToString().Trim(), out ridValue) ? ridValue.ToString() : "0";
                string RxID = dr["RxID"].ToString().Replace("'", "").Trim();
                string RxNo = dr["RxNo"].ToString().Replace("'", "").Trim();
                string CancelReason = dr["CancelReason"].ToString().Trim();
                #region SureScript Trasnfer Cancel Log
                try
                {
                    // Only the cancel reason, the ids and the receiving NCPDP are stored; the
                    // pharmacy columns are left blank.
                    string str1 = "insert into Rx_TransferRxToPharmacy(CancelReason,PharmacistName,RxID,RxNo,PharmacyName,Address,City,State,Zip,Phone,Fax,EmailID,NCPDP,NPI,BelmeRixPMS,ReceivingPharmacyNCPDP,CreatedDate)  values('" + CancelReason.Replace("'", "''").Trim() + "','','" + RxID.Replace("'", "''").Trim() + "','" + RxNo.Replace("'", "''").Trim() + "','','','','','','','','','','','','" + dr["ReceivingPharmacyNCPDP"].ToString().Replace("'", "''").Trim() + "',getdate())";
                    DB.GetData(str1);
                }
                catch
                {
                }
                #endregion
                string str = "";
                try
                {
                    // Transaction 73 records the cancel request against the RxID sent in the
                    // request.
                    DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(73,'" + RxID + @"','Transfer Cancel Info Received From Portal.',getdate(),'"
                        + GlobalVariables.LoggedInUserID + @"','" + GlobalVariables.RPH_RecordID + @"')");
                }
                catch
                {
                }
                try
                {
                    BelmeRix.SureScriptWebRef.SurescriptsWebService b = new BelmeRix.SureScriptWebRef.SurescriptsWebService();

                    DataTable dts = DB.GetData("select top 1 SS_Live,MsgTimerGapInSec,Production_Directory_UserName,Production_Directory_Password,Stagging_Directory_UserName,Stagging_Directory_Password from ss_setting");
                    // These returns leave the whole method, not just this block: without a
                    // settings row, or with the live mismatch described in
                    // GetPharmacyOnboardingData, the local reversal below does not run.
                    if (dts.Rows.Count <= 0) return;

                    string aut = "";
                    string aPss = "";

                    if (dts.Rows[0]["SS_Live"].ToString().Trim() == "1" && GlobalVariables.IsSurescriptLive == "1")
                    {
                        aut = dts.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                        aPss = dts.Rows[0]["Production_Directory_Password"].ToString().Trim();
                    }
                    else if (GlobalVariables.IsSurescriptLive != "1")
                    {
                        aut = dts.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                        aPss = dts.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                    }
                    else
                        return;
                    b.Timeout = -1;
                    // Deletes the remote row before the local reversal, so the cancel request is
                    // not fetched again.
                    b.GetSSPrescriberData("delete from TransferRxToPharmacy where RecordID=" + rid + ";", aut, aPss);//Delete Received Data from cloud
                }
                catch
                {
                }
                DataTable dtTranin = DB.GetData("select RecordID,ParentRxID,RxPrintID,Control_Class from Rxv_Process_New where RecordID='" + RxID + "'");
                if (dtTranin.Rows.Count > 0)
                {
                    // Control_Class "3" prescriptions are left untouched, as in the automatic
                    // transfer.
                    if (dtTranin.Rows[0]["Control_Class"].ToString().Trim() == "3") return;
                    RxID = dtTranin.Rows[0]["RecordID"].ToString().Trim();
                    // str holds the ParentRxID used by the status reset and passed on to
                    // GetRxInfo.
                    str = dtTranin.Rows[0]["ParentRxID"].ToString().Trim();
                    RxNo = dtTranin.Rows[0]["RxPrintID"].ToString().Trim();
                    string phrmid = "";
                    string qty = "";
                    string transferinid = "";
                    string ncpdp = "";
                    string phName = "";
                    string transferact = "";
                    string trnsncOwner = "";
                    string trnsncEmail = "";
                    // Newest transfer record first, and only that one is cancelled. With no
                    // record, nothing is reset or sent.
                    DataTable dti = DB.GetData("select * from rx_transferin where RxID=" + RxID.Trim() + " order by recordid desc");
                    if (dti.Rows.Count > 0)
                    {
                        transferinid = dti.Rows[0]["RecordID"].ToString().Trim();
                        phrmid = dti.Rows[0]["PharmacyID"].ToString().Trim();
                        qty = dti.Rows[0]["QtyTransfered"].ToString().Trim();
                        // The pharmacy's NCPDP, name, Action, RPH and EmailId drive how the cancel
                        // notice is sent.
                        DataTable dtp = DB.GetData("select * from TransferPharmacy where RecordID=" + phrmid.Trim());
                        if (dtp.Rows.Count > 0)
                        {
                            ncpdp = dtp.Rows[0]["NCPDP"].ToString().Trim();
                            phName = dtp.Rows[0]["Name"].ToString().Trim();
                            transferact = dtp.Rows[0]["Action"].ToString().Trim();
                            trnsncOwner = dtp.Rows[0]["RPH"].ToString().Trim();
                            trnsncEmail = dtp.Rows[0]["EmailId"].ToString().Trim();
                        }

                        DB.GetData("update rx_transferin set IsDeleted=1 where RecordID=" + transferinid);
                        // The fills sharing the parent and the record itself both get
                        // AlbenorUpload 0, Status 1 and IsTransferOut 0, which brings them back
                        // within GetHubQData's filter.
                        DB.GetData("update rx_process set AlbenorUpload=0,Status=1,IsTransferOut=0 where parentrxid =" + str);
                        DB.GetData("update rx_process set AlbenorUpload=0,Status=1,IsTransferOut=0 where recordid =" + RxID);
                        
                        string TransferOutMethod = "";
                        // Pharmacy Action "2" sends a CancelTransferRX interstore message that
                        // references the transfer record. Any other Action goes to GetRxInfo with
                        // IsCancelRx true, which prints for "0" and faxes for "1", while the log
                        // text says Fax in either case.
                        if (transferact == "2")
                        {
                            TransferOutMethod = "Interstore";
                            var objTS = new Interstore.InterStoreRxTransfer();
                            objTS.InterStoreTransferRx(RxID, RxNo, ncpdp, "CancelTransferRX", phrmid, transferinid, qty, CancelReason);
                        }
                        else
                        {
                            TransferOutMethod = "Fax";
                            GetRxInfo(RxID, str, qty, phrmid, phName, transferact, trnsncOwner, true, trnsncEmail, CancelReason);
                        }
                        #region
                        try
                        {
                            // Transaction 72 records the target name, NCPDP and the method label
                            // chosen above.
                            DB.GetData(@"Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(72,'" + RxID
                                + @"','Cancel Transfer Rx# sent to " + phName + " (" + ncpdp + @") via " + TransferOutMethod
                                + @".',getdate(),'" + GlobalVariables.LoggedInUserID + @"','" + GlobalVariables.RPH_RecordID + "')");
                        }
                        catch
                        {
                        }
                        #endregion
                        try
                        {
                            bool conn = false;
                            AlbenorAPI objAlbenor = new AlbenorAPI();
                            // Notifies objAlbenor about the restored prescription; any exception
                            // is ignored.
                            objAlbenor.RxSyviRoPlatform(RxID, "0", "1", "", true, ref conn);
                        }
                        catch
                        {
                        }
                    }
                    MemoryManagement.FlushMemory();
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
        }

    }
}
