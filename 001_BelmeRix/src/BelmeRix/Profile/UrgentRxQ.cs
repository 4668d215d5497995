/*
 * Lists prescriptions from the Rxv_Process_New view that are flagged urgent (Pending) or marked
 * urgent-completed within a fill-date range, optionally for one patient. Ticked rows can be opened
 * for editing in the parent prescription form or taken out of the urgent queue. The constructor
 * checks the user's rights and builds the controls only when access is granted, and the Load
 * handler then sets defaults and runs the first query. GetToDoListData turns the patient picker,
 * option combo and date pickers into a SQL filter, binds the result to dgvList and sizes its
 * columns. Each row's tick lives in the grid's Select column, which cell clicks and the Select All
 * and Unselect All buttons set. Edit and delete read the ticks back as a comma-separated list of
 * RxID values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static GARLADOR.Validation;

namespace BelmeRix.Profile
{
    /// <summary>
    /// Fixed dialog form that works as a queue screen over urgent prescriptions. Reading the
    /// rights, loading, selecting rows and acting on them all go through the handlers below.
    /// </summary>
    public class UrgentRxQ : Form
    {
        /// <summary>
        /// Scratch array reused by the focus Enter and Leave handlers. It holds the result of a
        /// recursive Controls.Find by the sender's name.
        /// </summary>
        Control[] Allctrls = null;
        /// <summary>
        /// One RefillAction per numeric RxID selected at edit time, handed to the parent form as
        /// ArrRxIDs.
        /// </summary>
        GARLADOR.RefillAction[] arrRx;
        DataRow[] dtrows;
        /// <summary>
        /// RxID strings split from the comma-separated selection in btnEdit_Click.
        /// </summary>
        string[] arrrxid;
        /// <summary>
        /// Parent form, cast from ParentForm on the first edit and kept for later edits.
        /// </summary>
        GARLADOR.ProcessRx frmRx;
        /// <summary>
        /// Rights string returned for right "454". Only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        public bool frmVerify = false;
        public string PatientIDFrmVQ = "0";
        Panel grpDURPrescription;
        Button btnCancel;
        Button btnGenReport;
        Label label1;
        LinkLabel lnklblTotalRx;
        GARLADOR.Controls.SearchCombo txtPName;
        DataGridView dgvList;
        Panel panel1;
        Label lblHeader;
        DataGridView DGVsearchPatient;
        ToolTip toolTip1;
        Button btnUnselect;
        Button btnSelectAll;
        Button btnExport;
        ProgressBar progressBar1;
        Button btnEdit;
        Button btnDeleteRx;
        ComboBox cmbOption;
        Label label2;
        GARLADOR.Date DtpToDate;
        GARLADOR.Date DtpFromDate;
        Label lblFromDate;
        /// <summary>
        /// Container that owns the tooltip component and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The rights check runs before InitializeComponent. When it fails, Close is called and the
        /// controls are never created.
        /// </summary>
        public UrgentRxQ()
        {
            try
            {
                // Tag keeps the boolean result of the check. The cast on the next line relies on
                // CheckUserRights returning a bool on every path, including its catch.
                this.Tag = CheckUserRights();
                if (!(Boolean)this.Tag)
                {
                    this.Close();
                }
                else
                {
                   
                    InitializeComponent();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception during construction is shown and then logged with the pharmacy
                // name, application folder, version and computer name.
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "UrgentRxQ", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
            }
        }
        /// <summary>
        /// Returns true for "FullAccess" or "ReadOnly". Any other value, including an empty string,
        /// shows the authorization message and returns false, and an exception also returns false.
        /// ReadOnly disables the whole form, so its child controls inherit the disabled state and
        /// cannot be used.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("454");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;

            }
            catch (System.Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ",
                                   "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                return false;
            }
        }
        /// <summary>
        /// Wraps GetToDoListData with a wait cursor and error logging. PrintProfile_Load also calls
        /// it directly, passing its own sender and args, to fill the list when the form opens.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current=Cursors.WaitCursor;
                GetToDoListData();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        
        
        
        /// <summary>
        /// Builds a WHERE tail from the screen filters, runs one query and binds the rows to
        /// dgvList. The base condition "rxv.RxID != 0" is always present, so every added piece
        /// starts with " and". The RxID, SNo and Select columns set up here are the ones the
        /// selection and edit code reads later.
        /// </summary>
        private void GetToDoListData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string strcondition = "";
                // A patient filter is added only when the picker shows text and its Tag is neither
                // blank nor "0". For example, text "Smith" with Tag "125" adds " and
                // rxv.PatientID='125' ", with any single quote in the Tag doubled.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                strcondition = strcondition + " and rxv.PatientID='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "' ";

                // Index 0 (Pending Rx#) filters on UrgentRx = 1 with no date limit. Index 1
                // (Completed Rx#) filters on UrgentRxCompleted = 1 within the fill-date range. Any
                // other index adds no status filter.
                if (cmbOption.SelectedIndex == 0)
                {
                    strcondition += " and isnull(rxv.UrgentRx,0) = 1 ";
                }
                else  if (cmbOption.SelectedIndex == 1)
                {
                    strcondition += " and isnull(rxv.UrgentRxCompleted,0) = 1 ";
                    // Both dates are sent as MM/dd/yyyy and BETWEEN includes both ends. So From
                    // 03/01/yyyy and To 03/05/yyyy covers fill dates converting to 03/01 midnight
                    // through 03/05 midnight.
                    strcondition += " and (convert(datetime,rxv.fill_date) between CONVERT(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";

                }
                
                // SNo is numbered by fill date, newest first. The left join keeps rows with no
                // matching delivery status, and their DiS is null. RPH joins pharmacist and
                // technician with a slash. The column aliases here are the names the layout code
                // and the Select/RxID lookups use, so renaming one breaks those lines.
                DataTable dtqueryrecord = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(Order by rxv.fill_date desc) SNo,rxv.RxID, rxv.RxPrintID RxNo, rxv.Fill_Date FillDate, rxv.PName Patient, rxv.PrescriberName Prescriber, rxv.Drug_Name Drug, rxv.QtyFilled Qty, rxv.Days, rxv.qtyrem Rem, rxv.Rph + '/' + rxv.Tech RPH, RxS, md.Shortdesc DiS from Rxv_Process_New rxv left outer join mRxDeliveryStatus md on md.ID = rxv.Dispense_Status where rxv.RxID != 0 " + strcondition);
                
                // Styling runs only when rows came back, because the column lookups below would
                // fail on an empty or null source.
                if (dtqueryrecord.Rows.Count > 0)
                {
                    dgvList.DataSource = dtqueryrecord;
                    
                    // The query returns no Select column, yet the width lines below address one.
                    // So the Select column must exist once this call returns, and the call has to
                    // stay ahead of them.
                    GARLADOR.ClsGeneral.DgvSetting(dgvList, true, "Qty,Days,Rem", "SNo,Select,RxS,DiS,RPH");
                    GARLADOR.ClsGeneral.DisableDGVSorting(dgvList);
                    // Keeps the current font family but forces 8 pt regular for every cell.
                    dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
                    // RxID is hidden but stays in the grid as the key that edit and delete read
                    // from ticked rows.
                    dgvList.Columns["RxID"].Visible = false;
                    dgvList.Columns["SNo"].Width = 35;
                    dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["Select"].Width = 20;
                    dgvList.Columns["Select"].HeaderText = "";
                    dgvList.Columns["RxNo"].Width = 80;
                    dgvList.Columns["FillDate"].Width = 85;
                    dgvList.Columns["Patient"].Width = 150;
                    dgvList.Columns["Prescriber"].Width = 150;
                    dgvList.Columns["Drug"].Width = 150;
                    dgvList.Columns["Qty"].Width = 40;
                    dgvList.Columns["Days"].Width = 40;
                    dgvList.Columns["Rem"].Width = 45;
                    dgvList.Columns["RPH"].Width = 80;
                    dgvList.Columns["RxS"].Width = 50;
                    dgvList.Columns["DiS"].Width = 50;
                }
                else
                {
                    // An empty result clears the grid so rows from an earlier run cannot still be
                    // ticked, edited or deleted.
                    dgvList.DataSource = null;
                    v.MsgBox("No record found.");
                }
               
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "BindSearchRx1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Focus returns to Generate after every run, whether it succeeded or failed.
                Cursor.Current = Cursors.Arrow;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }
        /// <summary>
        /// Hides the total-Rx link label whenever it is raised.
        /// </summary>
        void dgvSearch_gridEvent(object sender, EventArgs e)
        {
            try
            {
                lnklblTotalRx.Visible = false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "dgvSearch_gridEvent", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
                    this.Close();
        }
        /// <summary>
        /// Escape closes the form from the form's KeyDown event.
        /// </summary>
        private void PrintProfile_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "PrintProfile_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Highlights the control that gained focus by finding it by name anywhere in the form. It
        /// is wired to the option combo and the patient picker, and only the first match is
        /// coloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of the Enter handler: restores the normal back colour on the first control
        /// found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
            GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Sets both dates to the application's current date and chooses Pending. It then hooks the
        /// picker's inner text box so Enter or leaving it moves focus to Generate, and runs the
        /// first query. SelectedIndex must be set before btnGenReport_Click, because the filter
        /// reads it.
        /// </summary>
        private void PrintProfile_Load(object sender, EventArgs e)
        {
            try
            {
                // Sets both the global cursor and the form's own cursor, and the finally block
                // resets both.
                Cursor.Current = this.Cursor = Cursors.WaitCursor;

                DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
                DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                cmbOption.SelectedIndex = 0;
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);
                txtPName.TextBox1.Leave += new EventHandler(txtPName_Leave);
                // Overwrites the CtrlType the designer set, just before the first query runs.
                txtPName.CtrlType = "patient";
                txtPName.TextBox1.Width = txtPName.Width;
 
                DGVsearchPatient.Visible = false;

                btnGenReport_Click(sender, e);

                txtPName.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "PrintProfile_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);

            }
            finally
            {
                Cursor.Current = this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Moves focus to Generate whenever it is raised.
        /// </summary>
        private void txtPName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "txtPName_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// On Return, hides the results grid.
        /// </summary>
        private void txtPName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    dgvList.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "txtPName_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Asks the shared grid printer to draw the next page onto the print graphics.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool bContinue = GARLADOR.ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                // If you have any pages to print, specify more pages using e.HasMorePages property
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
            }
        }
        /// <summary>
        /// Attached in Load to the picker's inner text box, so leaving the patient field lands on
        /// Generate.
        /// </summary>
        void txtPName_Leave(object sender, EventArgs e)
        {
            try
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "txtPName_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            btnPrintLog_MouseEnter(sender, e);
        }

        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            btnPrintLog_MouseLeave(sender, e);
        }

        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);

        }

        /// <summary>
        /// Restores the button's look through EnabledButton, passing the button's current Enabled
        /// state so a disabled button stays styled as disabled.
        /// </summary>
        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender}, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Any click on a data cell toggles that row's Select value. Header clicks give index -1
        /// and are ignored. An unset value converts to false, so the first click ticks the row and
        /// a second click unticks it. After the selection colours are set, every row's back colour
        /// is repainted.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                // Example: the value starts null, Convert.ToBoolean gives false, and the negation
                // stores true.
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;

                }
                else
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }
        /// <summary>
        /// Repaints the Select and SNo cells of every row from its Select value. With flag "find",
        /// ticked rows get the selection colours and black selection text, and unticked rows get
        /// the empty back colour. With any other flag, including the "" passed from CellClick, only
        /// the back colours are set.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits any pending cell edit so the Select values read in the loop are current.
            dgvList.EndEdit();
            foreach (DataGridViewRow dgvpaymentrow in dgvList.Rows)
            {

                if (flag == "find")
                {
                    if (Convert.ToBoolean(dgvpaymentrow.Cells["select"].Value))
                    {
                        dgvpaymentrow.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvpaymentrow.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvpaymentrow.Cells["SNo"].Style.SelectionForeColor = Color.Black;

                    }
                    else
                    {
                        dgvpaymentrow.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvpaymentrow.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dgvpaymentrow.Cells["select"].Value))
                    {
                        dgvpaymentrow.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvpaymentrow.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;

                    }
                    else
                    {
                        dgvpaymentrow.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvpaymentrow.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvList.EndEdit();
        }

        /// <summary>
        /// Ticks every row and paints its Select and SNo cells with the selected colour. Selection
        /// colours are left as they are.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvpaymentrow in dgvList.Rows)
                {
                    dgvpaymentrow.Cells["Select"].Value = true;
                    dgvpaymentrow.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dgvpaymentrow.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
            }
        }

        /// <summary>
        /// Unticks every row and paints its Select and SNo cells with the empty colour.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgvpaymentrow in dgvList.Rows)
                {
                    dgvpaymentrow.Cells["Select"].Value = false;
                    dgvpaymentrow.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvpaymentrow.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
            }
        }

        /// <summary>
        /// Exports the grid as shown, using progressBar1 for progress. When there are no rows, only
        /// a message is shown.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvList, "UrgentRxQ", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Print Profile", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter (character 13) in the patient text box moves focus to Generate.
        /// </summary>
        void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Applies the shared sorting setting on a header click. Any exception from it is swallowed
        /// without a message or log.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter moves focus to Generate, the same as in the patient text box.
        /// </summary>
        private void cmbAction_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == Convert.ToChar(13))
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Comma-separated RxID values of the ticked rows. Edit and delete share it and reset it
        /// before each use.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// Opens the ticked prescriptions in the parent form in mode 2. Numeric IDs fill the
        /// RefillAction array from index 0 in split order, and the array is sized by the split
        /// count. Example: "101,205" gives two entries, and 101 becomes both the record to edit and
        /// the record to compare. An empty selection returns early with focus on Select All.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                
                #region  OpenProcessRx
               
                
                selectedRecord = "";
                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvList, "select", "RxID");
                
              
                
                if (selectedRecord == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
               return;
                }

                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                
               
                int rxidarr=0;
            foreach (string id in arrrxid)
            {
                // Entries that are not numeric are skipped and do not advance the array index.
                if (!GARLADOR.ClsGeneral.IsNumeric(id))
                {
                    continue;
                }


                 arrRx[rxidarr] = new GARLADOR.RefillAction();
                arrRx[rxidarr].OpenMode = "2";
                arrRx[rxidarr].RxRecordIDForEdit = id;
                
                 
                rxidarr++;
            }
            if (arrRx.Length != 0)
            {
                // The cast is a direct cast. If the parent is not a ProcessRx, it throws and the
                // catch below logs and shows the message.
                if(frmRx==null)
                frmRx = (GARLADOR.ProcessRx)(object)this.ParentForm;

                frmRx.OpenMode = 2;
                frmRx.FromProfile =1;
                frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                frmRx.ArrRxIDs = arrRx;
               frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                // The global ControlRemoved flag is cleared before the parent form loads the
                // selected record.
                GlobalData.GlobalVariables.ControlRemoved = false;

                // Order matters here: the parent form loads first, then this form closes, then the
                // parent's cursor is reset.
                frmRx.LoadRxForm();
                Close();
                frmRx.SetCursor(false);
            }
            #endregion
            }
           
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "btnEdit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnSelectAll.Focus();


            }
        }

        /// <summary>
        /// Removes ticked prescriptions from the urgent queue by setting UrgentRx to '0' on the
        /// Rx_Process row whose recordid equals each numeric RxID. One update runs per ID through
        /// GetData. If at least one ID was processed, the list is reloaded with the current
        /// filters. A selection with no numeric IDs gives the same "No Record Selected" message as
        /// an empty one.
        /// </summary>
        private void btnDeleteRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                selectedRecord = "";
                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvList, "select", "RxID");

                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }

                int cnt = 0;
               


               
                foreach (string id in selectedRecord.Split(','))
                {
                    if (!GARLADOR.ClsGeneral.IsNumeric(id))
                    {
                        continue;
                    }

                    // Single quotes in the ID are doubled before it is placed in the SQL text.
                    GARLADOR.BLL.DB.GetData("update Rx_Process set UrgentRx='0' where recordid='"+id.Replace("'", "''")+"'");
                    
                    cnt++;
                }
                if (cnt > 0)
                {
                    v.MsgBox("Selected record deleted from queue successfully.");
                    // The reload uses the current option. In the Pending view, the cleared rows
                    // drop out because the filter requires UrgentRx = 1.
                    GetToDoListData();
                }
                else
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UrgentRxQ", "btnDeleteRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                v.MsgBox(ex.Message);

            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnSelectAll.Focus();
            }
        }

        /// <summary>
        /// Disposes the components container, which owns the tooltip, before the base form cleans
        /// up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. All working controls sit on the grpDURPrescription panel. Every
        /// button and the link label share the btnPrintLog Enter, Leave, MouseEnter and MouseLeave
        /// handlers for the hover look. The option combo's item order, Pending then Completed, is
        /// the index order GetToDoListData tests, and the patient search control is given
        /// DGVsearchPatient as its SetCtr. It is called only from the constructor after the rights
        /// check passes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpDURPrescription = new System.Windows.Forms.Panel();
            this.btnDeleteRx = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.lblHeader = new System.Windows.Forms.Label();
            this.DGVsearchPatient = new System.Windows.Forms.DataGridView();
            this.lnklblTotalRx = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cmbOption = new System.Windows.Forms.ComboBox();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.grpDURPrescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDURPrescription
            // 
            this.grpDURPrescription.Controls.Add(this.label2);
            this.grpDURPrescription.Controls.Add(this.DtpToDate);
            this.grpDURPrescription.Controls.Add(this.DtpFromDate);
            this.grpDURPrescription.Controls.Add(this.lblFromDate);
            this.grpDURPrescription.Controls.Add(this.cmbOption);
            this.grpDURPrescription.Controls.Add(this.btnDeleteRx);
            this.grpDURPrescription.Controls.Add(this.btnEdit);
            this.grpDURPrescription.Controls.Add(this.btnExport);
            this.grpDURPrescription.Controls.Add(this.btnUnselect);
            this.grpDURPrescription.Controls.Add(this.btnCancel);
            this.grpDURPrescription.Controls.Add(this.btnSelectAll);
            this.grpDURPrescription.Controls.Add(this.progressBar1);
            this.grpDURPrescription.Controls.Add(this.btnGenReport);
            this.grpDURPrescription.Controls.Add(this.dgvList);
            this.grpDURPrescription.Controls.Add(this.lblHeader);
            this.grpDURPrescription.Controls.Add(this.txtPName);
            this.grpDURPrescription.Controls.Add(this.lnklblTotalRx);
            this.grpDURPrescription.Controls.Add(this.label1);
            this.grpDURPrescription.Controls.Add(this.DGVsearchPatient);
            this.grpDURPrescription.Location = new System.Drawing.Point(3, 3);
            this.grpDURPrescription.Name = "grpDURPrescription";
            this.grpDURPrescription.Size = new System.Drawing.Size(1421, 761);
            this.grpDURPrescription.TabIndex = 85;
            // 
            // btnDeleteRx
            // 
            this.btnDeleteRx.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteRx.Location = new System.Drawing.Point(1187, 24);
            this.btnDeleteRx.Name = "btnDeleteRx";
            this.btnDeleteRx.Size = new System.Drawing.Size(81, 30);
            this.btnDeleteRx.TabIndex = 767564977;
            this.btnDeleteRx.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDeleteRx, "Delete Rx from to list queue");
            this.btnDeleteRx.UseVisualStyleBackColor = true;
            this.btnDeleteRx.Click += new System.EventHandler(this.btnDeleteRx_Click);
            this.btnDeleteRx.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnDeleteRx.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnDeleteRx.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnDeleteRx.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(1100, 24);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(81, 30);
            this.btnEdit.TabIndex = 564297;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Rx");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(1274, 24);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 30);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnselect.Location = new System.Drawing.Point(971, 24);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(123, 30);
            this.btnUnselect.TabIndex = 13;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1344, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 30);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(865, 24);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(100, 30);
            this.btnSelectAll.TabIndex = 12;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1198, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(215, 9);
            this.progressBar1.TabIndex = 564294;
            this.progressBar1.Visible = false;
            // 
            // btnGenReport
            // 
            this.btnGenReport.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenReport.Location = new System.Drawing.Point(786, 24);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(73, 30);
            this.btnGenReport.TabIndex = 11;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(2, 58);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1417, 703);
            this.dgvList.TabIndex = 564268;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(98, 18);
            this.lblHeader.TabIndex = 564265;
            this.lblHeader.Text = "Waiting Rx Q";
            // 
            // DGVsearchPatient
            // 
            this.DGVsearchPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchPatient.Location = new System.Drawing.Point(88, 50);
            this.DGVsearchPatient.Name = "DGVsearchPatient";
            this.DGVsearchPatient.Size = new System.Drawing.Size(1333, 419);
            this.DGVsearchPatient.TabIndex = 564270;
            this.DGVsearchPatient.Visible = false;
            // 
            // lnklblTotalRx
            // 
            this.lnklblTotalRx.AutoSize = true;
            this.lnklblTotalRx.Location = new System.Drawing.Point(1141, 191);
            this.lnklblTotalRx.Name = "lnklblTotalRx";
            this.lnklblTotalRx.Size = new System.Drawing.Size(0, 13);
            this.lnklblTotalRx.TabIndex = 132;
            this.lnklblTotalRx.Visible = false;
            this.lnklblTotalRx.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.lnklblTotalRx.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.lnklblTotalRx.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.lnklblTotalRx.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 115;
            this.label1.Text = "Patient Name";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(25, 608);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(31, 26);
            this.panel1.TabIndex = 564264;
            this.panel1.Visible = false;
            // 
            // cmbOption
            // 
            this.cmbOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOption.DropDownWidth = 150;
            this.cmbOption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOption.FormattingEnabled = true;
            this.cmbOption.Items.AddRange(new object[] {
            "Pending Rx#",
            "Completed Rx#"});
            this.cmbOption.Location = new System.Drawing.Point(367, 28);
            this.cmbOption.Name = "cmbOption";
            this.cmbOption.Size = new System.Drawing.Size(104, 22);
            this.cmbOption.TabIndex = 767564978;
            this.cmbOption.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOption.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordID,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(91, 30);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVsearchPatient;
            this.txtPName.Size = new System.Drawing.Size(270, 23);
            this.txtPName.TabIndex = 0;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordID";
            this.txtPName.x = 0;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 0;
            this.txtPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(647, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 14);
            this.label2.TabIndex = 767564982;
            this.label2.Text = "To";
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(674, 29);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(106, 20);
            this.DtpToDate.TabIndex = 767564980;
            this.DtpToDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(536, 29);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(106, 20);
            this.DtpFromDate.TabIndex = 767564979;
            this.DtpFromDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(478, 32);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(49, 14);
            this.lblFromDate.TabIndex = 767564981;
            this.lblFromDate.Text = "Fill Date";
            // 
            // UrgentRxQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpDURPrescription);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UrgentRxQ";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UrgentRxQ";
            this.Load += new System.EventHandler(this.PrintProfile_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintProfile_KeyDown);
            this.grpDURPrescription.ResumeLayout(false);
            this.grpDURPrescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchPatient)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
