/*
 * Lists virtual payment records for a payment-date range and lets the user tick rows to send a PBT
 * link, run a card payment or print a text receipt for each one. The constructor checks user
 * rights before any controls are built. Load sets a default date window and fills the grid.
 * GenerateReport is the only loader, and every action handler calls it again when done, so the
 * grid is re-read after each popup. Row ticks live only in the grid's Select cells: CellClick
 * toggles them and the action handlers read them back row by row. A patient ID is taken from the
 * search box's Tag only when its text is non-empty and its Tag is neither empty nor "0".
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using GARLADOR;
using GARLADOR.BLL;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using static GARLADOR.Validation;
using GARLADOR.Controls;

namespace BelmeRix.Administration
{
    public partial class VirtualPayment : Form
    {
        // -------------------------------------------------------------- //
        // ******************** User Defined Variable Start ***********************//

        Control[] Allctrls = null;

        /// <summary>
        /// Holds the rights string returned by GetUserRights. Only "FullAccess" and "ReadOnly" let
        /// the form open, and "ReadOnly" disables the whole form.
        /// </summary>
        public string Flag = "";
        private Panel grpDetails;
        public Button btnPBTLink;
        private Label label2;
        private Date DtpToDate;
        public Button btnGenerate;
        private Date DtpFromDate;
        private Label lblFromDate;
        public Label label1;
        public Button btnCancel;
        public Button btnRefresh;
        private Panel panel1;
        private DataGridView dgvData;
        public Button btnCCPayment;
        private Label lblName;
        private SearchCombo txtPName;
        private DataGridView DGVPName;
        public System.Windows.Forms.Button btnPrintReceipt;

        // ******************** User Defined Variable END ***********************  //
        // -------------------------------------------------------------- //
        #region Disposed, Dispose
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container when disposing is true; the base call still
            // runs in either case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Contructor

        public VirtualPayment()
        {
            try
            {
                // Tag holds the rights result as a boxed bool. When it is false, the form is
                // closed before InitializeComponent, so none of its controls are ever created.
                Tag = CheckUserRights();

                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {

                    InitializeComponent();

                }
            }
            catch (Exception ex)
            {
                // Errors are both shown and logged under this form's name, with the application
                // folder, version and computer name joined by " -  ".
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualPayment", "VirtualPayment", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion Contructor

        #region Method
        /// <summary>
        /// Returns true for full or read-only access. Any other rights value, or an exception,
        /// shows a message and returns false, which makes the constructor close the form.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                //Check User Rights
                Flag = GARLADOR.ClsGeneral.GetUserRights("534");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                // Disabling the form here, before the controls exist, leaves every child added
                // later disabled as well, including Cancel.
                if (Flag == "ReadOnly")
                    this.Enabled = false;
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VirtualPayment", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        #region ControlEvent for Design

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Finds the sender by name, searching all nested controls, and keeps the matches in
            // the shared Allctrls field; only the first match is highlighted.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so a button looks the same whether it is
        /// tabbed to or hovered.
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
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look, passing its current Enabled state so a disabled
            // button stays styled as disabled.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        // -------------------------------------------------------------- //
        // ******************** Event Start ***********************//
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the patient box reloads the grid with the "No Record Found" message, but
            // only when a patient is chosen. GenerateReport filters by date only, so the chosen
            // patient does not narrow the rows.
            if (e.KeyChar == '\r')
            {
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    GenerateReport(true);
                }
            }
        }
        private void VirtualPayment_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The default window is yesterday through today, counted from the application's
                // CurrentDate rather than the machine clock.
                DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;

                // Widens the inner text box to the full control and hooks Enter handling on it,
                // which the designer code does not do.
                txtPName.TextBox1.Width = txtPName.Width;
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txt_KeyPress);

                // Passes false so an empty first load opens without a popup.
                GenerateReport(false);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Runs in finally, so Generate gets focus even when loading failed.
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        private void GenerateReport(bool showMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string sWhere = "";
                // PaymentDate is converted to an mm/dd/yyyy string and back, which drops its time
                // of day. This makes BETWEEN cover both end days in full: a payment at 17:45 on
                // the To date becomes midnight of that day and still matches.
                sWhere = " where CONVERT(datetime,convert(varchar(20),vt.PaymentDate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "')";

                // SNo numbers rows from 1 by RecordID descending, matching the outer ORDER BY.
                // Paid turns a null or 0 PaymentReceived into 'No' and 1 into 'Yes'. The left join
                // keeps payments whose creator has no user row, leaving TrnBy null.
                DataTable dtSelect = DB.GetData(
                    @"select ROW_NUMBER() over(order by vt.recordid desc) SNo,vt.RecordID,vt.FirstName,vt.LastName,vt.Address1,vt.Address2,vt.City,vt.State,vt.Zip,vt.Phone,vt.Email,vt.PaymentAmount,vt.TrackingNumber,vt.PayMode,vt.PaymentDate,case isnull(vt.PaymentReceived,0) when 1 then 'Yes' else 'No' end as 'Paid',u1.Username TrnBy from Rx_VirtualPayment vt left outer join RX_User u1 on u1.RecordID=vt.createdby " + sWhere + " order by vt.recordid desc");

                dgvData.DataSource = dtSelect;
                // The query returns no Select column, yet the lines below index Columns["Select"],
                // so those lines rely on this call to supply that column.
                GARLADOR.ClsGeneral.DgvSetting(dgvData, true, "PaymentAmount", "Select,SNo,Paid,PayMode");

                dgvData.DefaultCellStyle.Font = new Font(dgvData.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                // RecordID and TrackingNumber are hidden but stay in the cells, and the button
                // handlers read TrackingNumber from there.
                dgvData.Columns["RecordID"].Visible = false;
                dgvData.Columns["TrackingNumber"].Visible = false;
                dgvData.Columns["Select"].HeaderText = "";
                dgvData.Columns["Select"].Width = 20;
                dgvData.Columns["SNo"].HeaderText = "";
                dgvData.Columns["SNo"].Width = 30;
                dgvData.Columns["FirstName"].Width = 70;
                dgvData.Columns["LastName"].Width = 70;
                dgvData.Columns["Address1"].Width = 100;
                dgvData.Columns["Address2"].Width = 70;
                dgvData.Columns["City"].Width = 70;
                dgvData.Columns["State"].Width = 40;
                dgvData.Columns["Zip"].Width = 40;
                dgvData.Columns["Phone"].Width = 50;
                dgvData.Columns["Email"].Width = 70;
                dgvData.Columns["PaymentAmount"].HeaderText = "Amount";
                dgvData.Columns["PaymentAmount"].Width = 40;
                dgvData.Columns["PayMode"].Width = 50;
                dgvData.Columns["PaymentDate"].Width = 70;
                dgvData.Columns["Paid"].Width = 40;
                dgvData.Columns["TrnBy"].Width = 70;

                // Paid cells are coloured only when rows came back. An empty result shows a
                // message only when showMsg is true.
                if (dtSelect.Rows.Count > 0)
                {
                    ColorDataGrid();
                }
                else
                {
                    if (showMsg)
                        GARLADOR.Validation.v.MsgBox("No Record Found.");
                }

                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                // There is no finally in this method, so the cursor is reset on both the success
                // path and the error path.
                Cursor.Current = Cursors.Arrow;
                return;
            }
        }

        /// <summary>
        /// Colours each Paid cell green for "yes" (trimmed, any case) and salmon otherwise. Each
        /// row has its own try, so a row with a null Paid value, such as a blank new-entry row,
        /// throws and is skipped without stopping the loop.
        /// </summary>
        public void ColorDataGrid()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    try
                    {
                        if (dr.Cells["Paid"].Value.ToString().ToLower().Trim() == "yes")
                        {
                            dr.Cells["Paid"].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            dr.Cells["Paid"].Style.BackColor = Color.LightSalmon;
                        }
                    }
                    catch
                    { }
                }
            }
            catch
            { }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Calls GetPaymentStatus first and only then reloads the grid, so the grid is read
                // after that call completes.
                ShippoShippingQ SQ = new ShippoShippingQ();
                SQ.GetPaymentStatus();

                GenerateReport(false);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {

                // Passes true so an empty range tells the user that no record was found.
                GenerateReport(true);

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return;
            }
        }

        private void btnPBTLink_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // IsSelected becomes true for any ticked row, even one skipped below. The "new
                // link" branch therefore runs only when no row is ticked at all.
                bool IsSelected = false;

                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    // Any exception in one row is swallowed without a message, and the loop moves
                    // on to the next row.
                    try
                    {
                        // Convert.ToBoolean returns false for a null cell value, so rows never
                        // clicked count as unticked.
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            IsSelected = true;

                            string TrackingNumber = dr.Cells["TrackingNumber"].Value.ToString().Trim();

                            // A ticked row with a blank tracking number is skipped silently.
                            if (TrackingNumber == "")
                            {
                                continue;
                            }

                            // Only a blank PayMode, or "pbt" in any case, may proceed. A row
                            // already paid by another mode such as "CreditCard" is refused with a
                            // message.
                            if (dr.Cells["PayMode"].Value.ToString().Trim() != "" && dr.Cells["PayMode"].Value.ToString().ToLower().Trim() != "PBT".ToLower().Trim())
                            {
                                GARLADOR.Validation.v.MsgBox("Payment Already received by Payment mode '" + dr.Cells["PayMode"].Value.ToString().Trim() + "'");
                                continue;
                            }

                            // Each accepted row gets its own popup in grid order. MDIFormSetting
                            // runs before TrackingNumber is set and before the popup is shown.
                            VirtualPaymentPBT VPPBT = new VirtualPaymentPBT();

                            GARLADOR.ClsGeneral.MDIFormSetting(VPPBT);

                            VPPBT.TrackingNumber = TrackingNumber;

                            GARLADOR.ClsGeneral.BackGroundPopup(VPPBT);
                        }
                    }
                    catch
                    { }
                }

                // Reloads without a message so the grid reflects the popups once they are done.
                if (IsSelected)
                    GenerateReport(false);
                else
                {
                    // To send new PBT Link.
                    VirtualPaymentPBT VPPBT = new VirtualPaymentPBT();

                    GARLADOR.ClsGeneral.MDIFormSetting(VPPBT);

                    // An empty tracking number is used for a brand-new link. PatientID is set only
                    // when a patient is chosen, and otherwise keeps whatever value the popup form
                    // starts with.
                    VPPBT.TrackingNumber = "";

                    if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                    {
                        VPPBT.PatientID = txtPName.Tag.ToString().Trim();
                    }

                    GARLADOR.ClsGeneral.BackGroundPopup(VPPBT);

                    GenerateReport(false);
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnCCPayment_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                bool IsSelected = false;

                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            IsSelected = true;

                            string TrackingNumber = dr.Cells["TrackingNumber"].Value.ToString().Trim();

                            if (TrackingNumber == "")
                            {
                                continue;
                            }

                            // Same gate as the PBT path, but here a blank PayMode or "creditcard"
                            // in any case may proceed.
                            if (dr.Cells["PayMode"].Value.ToString().Trim() != "" && dr.Cells["PayMode"].Value.ToString().ToLower().Trim() != "CreditCard".ToLower().Trim())
                            {
                                GARLADOR.Validation.v.MsgBox("Payment Already received by Payment mode '" + dr.Cells["PayMode"].Value.ToString().Trim() + "'");
                                continue;
                            }

                            ShippingCreditCardPayment SCCP = new ShippingCreditCardPayment();
                            GARLADOR.ClsGeneral.MDIFormSetting(SCCP);
                            
                            SCCP.TrackingNumber = TrackingNumber;

                            // PatientID defaults to "0" and is replaced only when a patient is
                            // chosen in the search box.
                            SCCP.PatientID = "0";
                            if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                            {
                                SCCP.PatientID = txtPName.Tag.ToString().Trim();
                            }

                            // The amount always starts at "0.00" for this popup.
                            // FromVirtualPayment tells the card form it was opened from this
                            // screen.
                            SCCP.PaymentAmount = "0.00";
                            SCCP.FromVirtualPayment = true;
                            GARLADOR.ClsGeneral.BackGroundPopup(SCCP);
                        }
                    }
                    catch
                    { }
                }

                // Reached with IsSelected false only when nothing was ticked, which opens a single
                // new card payment instead.
                if(IsSelected)
                    GenerateReport(false);
                else
                {
                    //To new payment

                    ShippingCreditCardPayment SCCP = new ShippingCreditCardPayment();
                    GARLADOR.ClsGeneral.MDIFormSetting(SCCP);

                    // A new payment has no row yet, so it takes a fresh tracking number from
                    // GenerateUniqueIntegerID.
                    SCCP.TrackingNumber = GARLADOR.ClsGeneral.GenerateUniqueIntegerID().ToString().Trim();

                    SCCP.PatientID = "0";
                    if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                    {
                        SCCP.PatientID = txtPName.Tag.ToString().Trim();
                    }

                    SCCP.PaymentAmount = "0.00";
                    SCCP.FromVirtualPayment = true;
                    GARLADOR.ClsGeneral.BackGroundPopup(SCCP);

                    GenerateReport(false);
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click has RowIndex -1 and is ignored. A click on any cell of a data row
                // flips that row's tick.
                if (e.RowIndex > -1)
                {
                    // A null Select value converts to false, so the first click sets the tick to
                    // true and a second click clears it.
                    dgvData.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        // Ticked rows show GridSNoColor in the Select and SNo cells; unticked rows
                        // show GridSNoEmptyColor.
                        dgvData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }
            catch
            { }
        }

        private void btnPrintReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool IsSelected = false;

                // Prints one receipt per ticked row. When nothing is ticked, nothing prints and no
                // message appears.
                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            IsSelected = true;

                            // A null cell in the row throws here and is swallowed by the per-row
                            // catch, so that row prints nothing.
                            EverywareVTPaymentReceipt(dr.Cells["TrackingNumber"].Value.ToString().Trim(), dr.Cells["PaymentAmount"].Value.ToString().Trim(), dr.Cells["PayMode"].Value.ToString().Trim());

                        }
                    }
                    catch
                    { }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void EverywareVTPaymentReceipt(string TrackingNumber, string Amount, string PayMode)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Reads the pharmacy header. A null state id becomes 0 in the join, which leaves
                // State empty. Rows[0] throws when no pharmacy row exists, which shows a message
                // and prints nothing.
                DataTable dtPharmacy = DB.GetData("select [Name],Address,City,rx_master.code as 'State',Zip,'Ph : ' + Phone + '  Fax : ' + isnull(Fax,'') as 'Phone' from rx_pharmacy left join rx_master on rx_master.recordid=isnull(rx_pharmacy.state,0)");

                string _PrintText = "";
                // PadLeft right-aligns each header line: name and address within 30 characters,
                // city within 23 so that ", State - Zip" can follow it. The date and time come
                // from the machine clock.
                _PrintText =
                    "\r\n" + dtPharmacy.Rows[0]["Name"].ToString().PadLeft(30)
  + "\r\n" + dtPharmacy.Rows[0]["Address"].ToString().PadLeft(30)
  + "\r\n" + dtPharmacy.Rows[0]["City"].ToString().PadLeft(23)
  + ", " + dtPharmacy.Rows[0]["State"].ToString()
  + " - " + dtPharmacy.Rows[0]["Zip"].ToString()
  + "\r\n\r\n" + PhoneString(dtPharmacy.Rows[0]["Phone"].ToString())
  + "\r\n  .................................................................\r\n\r\n    Date    : " + System.DateTime.Now.ToString("MM/dd/yyyy") + "   Time : " + System.DateTime.Now.ToString("HH : mm : ss")
  + "\r\n    Invoice No : " + TrackingNumber
  + "\r\n  .................................................................\r\n\r\n    Payment Mode : " + PayMode.Trim().ToUpper().Trim()
  + "\r\n\r\n       Amount             $ " + String.Format("{0:0.00}", decimal.Parse(Amount))
  + "\r\n  .................................................................\r\n       Total                  $ " + String.Format("{0:0.00}", decimal.Parse(Amount))
  + "\r\n  .................................................................\r\n       Thank you for your Business.";

                PrintShippingPaymentReceipt(_PrintText);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Adds dashes only to a string of exactly 10 characters, for example "5551234567" becomes
        /// "555-123-4567". The second insert is at 7 because the first dash shifts the digits
        /// right. The Phone column passed in above already carries "Ph : " and "Fax : " text, so it
        /// is never 10 characters long and comes back unchanged.
        /// </summary>
        public string PhoneString(string phoneNo)
        {
            if (phoneNo.Length == 10)
            {
                phoneNo = phoneNo.Insert(3, "-");
                phoneNo = phoneNo.Insert(7, "-");
            }

            return phoneNo;
        }

        public void PrintShippingPaymentReceipt(string ReceiptMessage)
        {

            try
            {
                // Blank or whitespace-only text returns at once, so no printer is touched.
                if (ReceiptMessage.Trim() == "") return;
                string fontname = "arial";
                int size = 10;  // fontsize  

                PrintDocument pd = new PrintDocument();
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;

                // One handler draws the whole receipt in 10-point Arial inside the printable area.
                // HasMorePages is never set, so at most one page is produced.
                pd.PrintPage += new PrintPageEventHandler(delegate(Object sender1, PrintPageEventArgs e1)
                {
                    e1.Graphics.DrawString(ReceiptMessage, new Font(fontname, size, FontStyle.Regular), new SolidBrush(Color.Black), new RectangleF(0, 0, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                });


                // The receipt printer comes from ShipQReceiptPrinter. An empty name shows a
                // message and prints nothing.
                if (GlobalData.GlobalVariables.ShipQReceiptPrinter != "")
                {
                    pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ShipQReceiptPrinter;

                    try
                    {
                        // A failure while printing is only written to the error log, under the
                        // name "ShippingLabel", and the user sees no message.
                        pd.Print();
                    }
                    catch (Exception ex)
                    {
                        GARLADOR.BLL.Errorlog.WriteError("ShippingLabel", "PrintShippingPaymentReceipt - Printing", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                }
                else
                {
                    v.MsgBox("Invalid Printer selected in printer setting..");
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Passes header clicks to DgvSortingSetting and ignores any error it raises.
        /// </summary>
        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvData);
            }
            catch
            { }


        }
        #endregion



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDetails = new System.Windows.Forms.Panel();
            this.btnPrintReceipt = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.btnCCPayment = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPBTLink = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.DtpToDate = new GARLADOR.Date();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.btnPrintReceipt);
            this.grpDetails.Controls.Add(this.lblName);
            this.grpDetails.Controls.Add(this.txtPName);
            this.grpDetails.Controls.Add(this.btnCCPayment);
            this.grpDetails.Controls.Add(this.btnRefresh);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.btnPBTLink);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.DtpToDate);
            this.grpDetails.Controls.Add(this.btnGenerate);
            this.grpDetails.Controls.Add(this.DtpFromDate);
            this.grpDetails.Controls.Add(this.lblFromDate);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Location = new System.Drawing.Point(3, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1421, 64);
            this.grpDetails.TabIndex = 31;
            // 
            // btnPrintReceipt
            // 
            this.btnPrintReceipt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintReceipt.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintReceipt.Location = new System.Drawing.Point(890, 30);
            this.btnPrintReceipt.Name = "btnPrintReceipt";
            this.btnPrintReceipt.Size = new System.Drawing.Size(149, 27);
            this.btnPrintReceipt.TabIndex = 767564993;
            this.btnPrintReceipt.TabStop = false;
            this.btnPrintReceipt.Text = "&Print Receipt";
            this.btnPrintReceipt.UseVisualStyleBackColor = false;
            this.btnPrintReceipt.Click += new System.EventHandler(this.btnPrintReceipt_Click);
            this.btnPrintReceipt.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrintReceipt.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrintReceipt.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPrintReceipt.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(518, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767564992;
            this.lblName.Text = "Patient ";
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
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(566, 5);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVPName;
            this.txtPName.Size = new System.Drawing.Size(334, 20);
            this.txtPName.TabIndex = 767564991;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(18, 2);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(1394, 109);
            this.DGVPName.TabIndex = 767564921;
            this.DGVPName.Visible = false;
            // 
            // btnCCPayment
            // 
            this.btnCCPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCCPayment.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCCPayment.Location = new System.Drawing.Point(771, 30);
            this.btnCCPayment.Name = "btnCCPayment";
            this.btnCCPayment.Size = new System.Drawing.Size(114, 27);
            this.btnCCPayment.TabIndex = 767564990;
            this.btnCCPayment.TabStop = false;
            this.btnCCPayment.Text = "&Card Process";
            this.btnCCPayment.UseVisualStyleBackColor = false;
            this.btnCCPayment.Click += new System.EventHandler(this.btnCCPayment_Click);
            this.btnCCPayment.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCCPayment.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCCPayment.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCCPayment.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(1141, 30);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(92, 27);
            this.btnRefresh.TabIndex = 767564978;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnRefresh.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnRefresh.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1044, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 27);
            this.btnCancel.TabIndex = 767564977;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnPBTLink
            // 
            this.btnPBTLink.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPBTLink.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPBTLink.Location = new System.Drawing.Point(627, 30);
            this.btnPBTLink.Name = "btnPBTLink";
            this.btnPBTLink.Size = new System.Drawing.Size(139, 27);
            this.btnPBTLink.TabIndex = 564285;
            this.btnPBTLink.TabStop = false;
            this.btnPBTLink.Text = "&Send PBT Link";
            this.btnPBTLink.UseVisualStyleBackColor = false;
            this.btnPBTLink.Click += new System.EventHandler(this.btnPBTLink_Click);
            this.btnPBTLink.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPBTLink.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPBTLink.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPBTLink.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(390, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 14);
            this.label2.TabIndex = 564281;
            this.label2.Text = "To";
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(417, 33);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(108, 20);
            this.DtpToDate.TabIndex = 2;
            this.DtpToDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(530, 30);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(92, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "Ge&nerate";
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(277, 33);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(108, 20);
            this.DtpFromDate.TabIndex = 1;
            this.DtpFromDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(186, 37);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(82, 14);
            this.lblFromDate.TabIndex = 564279;
            this.lblFromDate.Text = "Payment Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Everyware VT";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.DGVPName);
            this.panel1.Controls.Add(this.dgvData);
            this.panel1.Location = new System.Drawing.Point(3, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1421, 697);
            this.panel1.TabIndex = 32;
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(2, 2);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1418, 694);
            this.dgvData.TabIndex = 0;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            // 
            // VirtualPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Name = "VirtualPayment";
            this.Text = "VirtualPayment";
            this.Load += new System.EventHandler(this.VirtualPayment_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
