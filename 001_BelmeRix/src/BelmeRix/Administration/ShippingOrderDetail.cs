/*
 * Shows a caller-supplied table of shipped-order rows in a grid and prints labels for the rows the
 * user ticks. The caller sets OrderID and dtOrder before showing the form, and the Load handler
 * binds the table and sizes its columns. Clicking a cell toggles that row's Select value. Print
 * Label gathers the ticked RxID values and calls PrintLabel once per id. PrintLabel reads the
 * patient's label language and sends the id to one of three label printers. The focus and hover
 * handlers pass button colouring to ClsGeneral.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace BelmeRix.Administration
{
    public partial class ShippingOrderDetail : Form
    {
        /// <summary>
        /// Set by the caller before the form loads. It is shown upper-cased in the header label, so
        /// a null value would throw inside Load's catch-all.
        /// </summary>
        public string OrderID = "";
        /// <summary>
        /// Must supply the columns Load names (RxID, Select, SNo, Patient, Address, RxS, DisS, NDC,
        /// Drug, RxNo, Fill_Date). A missing one throws and is swallowed, which skips the rest of
        /// the column setup.
        /// </summary>
        public DataTable dtOrder;
        /// <summary>
        /// Scratch result shared by the two focus handlers and overwritten on each call.
        /// </summary>
        private Control[] Allctrls;

        public ShippingOrderDetail()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches nested controls too, because the sender may sit inside a panel. Only the
            // first match is recoloured.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a tabbed-to button looks the same as a
        /// hovered one.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            this.btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            this.btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look by passing its current Enabled state back to
            // ClsGeneral.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void ShippingOrderDetail_Load(object sender, EventArgs e)
        {
            try
            {
                lblOrderID_____________.Text = "OrderID : " + OrderID.ToUpper();

                dgvDetail.DataSource = dtOrder;
                // Passes two comma-separated lists of dtOrder column names; their handling is
                // inside ClsGeneral.DgvSetting.
                ClsGeneral.DgvSetting(dgvDetail, true,
                    "ShippingCollectAmount,ShippingCost,ShippingTotal",
                    "Select,SNo,RxS,DisS,RPH");
                dgvDetail.DefaultCellStyle.Font = new System.Drawing.Font(dgvDetail.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                // Starting focus on Cancel, the form's CancelButton, lets Escape close the dialog
                // at once.
                btnCancel.Focus();
                btnCancel.Select();


                dgvDetail.Columns["RxID"].Visible = false;
                dgvDetail.Columns["Select"].Width = 20; dgvDetail.Columns["Select"].HeaderText = "";
                dgvDetail.Columns["SNo"].Width = 20; dgvDetail.Columns["SNo"].HeaderText = "";
                dgvDetail.Columns["Patient"].Width = 120;
                dgvDetail.Columns["Address"].Width = 200;
                dgvDetail.Columns["RxS"].Width = 40;
                dgvDetail.Columns["DisS"].Width = 40;
                dgvDetail.Columns["NDC"].Width = 70;
                dgvDetail.Columns["Drug"].Width = 120;
                dgvDetail.Columns["RxNo"].Width = 75;
                dgvDetail.Columns["Fill_Date"].Width = 70;

                // RPH may be absent from dtOrder. This inner catch ignores that case, so it never
                // reaches the outer handler.
                try
                {
                    dgvDetail.Columns["RPH"].Width = 70;
                }
                catch { }
            }
            catch (Exception) { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The result is a comma-separated list of RxID values from rows whose Select
                    // cell is ticked.
                    String RxIDs = ClsGeneral.GetCheckedDetail(dgvDetail, "Select", "RxID");
                    
                    // Returns before the wait cursor is set. The finally block still resets the
                    // cursor to Arrow.
                    if (RxIDs.ToString().Trim() == "")
                    {
                        v.MsgBox("No Record Selected..!!"); btnCancel.Focus(); btnCancel.Select(); return;
                    }

                    this.Cursor = Cursors.WaitCursor;

                    // Empty pieces are skipped, so a value such as "12,15," prints labels for 12
                    // and 15 only.
                    foreach (var RxID in RxIDs.Split(','))
                    {
                        if (RxID.Trim() == "")
                            continue;
                        // Always asks for one copy per selected prescription.
                        PrintLabel("1", RxID.Trim());
                    }
                }
                catch (Exception exp)
                {
                    Errorlog.WriteError("ShippingOrderDetail", "btnPrintLabel_Click", exp.Message, exp, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    v.MsgBox(exp.Message);
                    btnPrintLabel.Focus(); btnPrintLabel.Select();
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints noofcopies labels for one RxID. If either argument is not numeric, it returns
        /// without printing. Each printer call has its own empty catch, so one failed print never
        /// stops the loop. The outer handler logs and shows only errors from the checks and the
        /// lookup.
        /// </summary>
        void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (ClsGeneral.IsNumeric(noofcopies) == false)
                    return;

                if (ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString()) == false)
                    return;

                // Finds the label language stored for the patient linked to this RxID. Only the
                // first row is read.
                DataTable dtLastLook = DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");

                if (dtLastLook.Rows.Count > 0)
                {
                    bool IsPrintLastLook = false;

                    // With noofcopies "1", this runs once. The language value is re-read on every
                    // pass.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        // Value "2" goes to the NH label printer and "3" to the RxOPUS printer.
                        // Any other value falls through to the retail label.
                        if (dtLastLook.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                NHLabelDesignSetting frmNH = new NHLabelDesignSetting(true);
                                frmNH.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dtLastLook.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                RxOPUSLabelSetting objRxOpus = new RxOPUSLabelSetting();
                                objRxOpus.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // Set just before the call and cleared after it, so the retail
                                // printer always receives true here.
                                IsPrintLastLook = true;

                                GARLADOR.PrintQueue p = new GARLADOR.PrintQueue(false);
                                p.printRetailLabel("", RxID, false, "", false, IsPrintLastLook, GlobalData.GlobalVariables.DefaultRetailLabelForm);

                                IsPrintLastLook = false;
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    // When no patient row is found, one retail label is printed whatever
                    // noofcopies says.
                    try
                    {
                        GARLADOR.PrintQueue p = new GARLADOR.PrintQueue(false);
                        p.printRetailLabel("", RxID, false, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception exp)
            {
                Errorlog.WriteError("ShippingOrderDetail", "PrintLabel", exp.Message, exp, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(exp.Message);
                btnPrintLabel.Focus(); btnPrintLabel.Select();
            }
        }

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report index -1 and are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Convert.ToBoolean turns a null cell into false, so the first click on a
                    // fresh row ticks it.
                    dgvDetail.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDetail.Rows[e.RowIndex].Cells["select"].Value);

                    // Ticked rows get GridSNoColor on their Select and SNo cells. Unticked rows
                    // get GridSNoEmptyColor.
                    if (Convert.ToBoolean(dgvDetail.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDetail.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDetail.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvDetail.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDetail.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }
            catch { }
        }
    }
}
