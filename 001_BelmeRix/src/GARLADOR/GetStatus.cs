/*
 * A Windows Forms screen that looks up one prescription by the number typed into txtGetRx and
 * shows its fill date, status, dispense status and pickup date and time in dgvGetRx, with Excel
 * export of the grid. The constructor first checks the user's rights, and only then builds the
 * controls. GetStatus_Load fills the status combo box and hides the grid until a search succeeds.
 * btnGetStatus_Click validates the input and calls getdata, which queries the database, binds the
 * result and then calls dgvsetting to size the columns. Focus and hover handlers shared by several
 * controls only change their appearance.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using GARLADOR.BLL;
namespace GARLADOR
{
    public partial class GetStatus : Form
    {
        GARLADOR.BLL.Reports objReport = new BLL.Reports();
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        Validation objValidation = new Validation();

        /// <summary>
        /// Shared scratch array overwritten by both focus handlers on every Enter or Leave event.
        /// </summary>
        Control[] Allctrls;
        public string Flag = "";
        /// <summary>
        /// Holds the last successful lookup result, which is also the grid's data source.
        /// </summary>
        DataTable dt = new DataTable();

        public GetStatus()
        {
            try
            {
                // The boolean result is kept in Tag. On false, InitializeComponent is skipped and
                // the form is closed.
                this.Tag = CheckUserRights();
                if (Convert.ToBoolean(this.Tag) == false)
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
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GetStatus", "GetStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Only the exact strings "FullAccess" and "ReadOnly" pass. Any other value,
                // including an empty one, is refused.
                Flag = ClsGeneral.GetUserRights("235");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control, so a read-only user sees
                    // the screen but cannot search or export.
                    this.Enabled = false;
                }
                return true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GetStatus", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // Any failure while reading rights counts as no access.
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search includes child controls because the text box and combo box sit inside
            // panel1, not directly on the form.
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

        #region function

        private void getdata()
        {
            try
            {
                if (txtGetRx.Text.Trim() != "")
                {
                    if (txtGetRx.ToString() != "")
                    {
                        long rxSearchId;
                        // Dashes are removed before parsing, so "12-345" becomes 12345. Text that
                        // is still not an integer, or that overflows a long, is rejected here
                        // before any query runs.
                        if (!long.TryParse(txtGetRx.Text.Replace("-", ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out rxSearchId))
                        {
                            Validation.v.MsgBox("Invalid Rx");
                            dgvGetRx.Visible = false;
                            txtGetRx.Focus();
                            txtGetRx.Select();
                            return;
                        }
                        // Only rows whose linked patient has status '1' are returned, and a
                        // missing patient row counts as '0', so it is excluded. Styles 101 and 108
                        // format dates as mm/dd/yyyy and times as hh:mi:ss.
                        dt = BLL.DB.GetData(@"select rx.RxPrintID as 'Rx#',convert(varchar(50),rx.Fill_Date,101) as 'FillDate',m.Status as 'Rx',d.status DispenseStatus,convert(varchar(50),rx.PickupDate,101) as 'PickupDate',convert(varchar(50),rx.PickupDate,108) as 'PickupTime' from rx_process rx left join mrxstatus m  on m.id = convert(int,rx.rxstatus) left join mrxdeliverystatus d on d.id = convert(int,rx.Dispense_Status) left join rx_patient p on rx.patientid=p.recordid where  isnull(p.status,'0')='1' and rx.RxsearchID = " + rxSearchId.ToString(CultureInfo.InvariantCulture));
                        if (dt.Rows.Count > 0)
                        {
                            dgvGetRx.DataSource = dt;
                            dgvGetRx.Visible = true;
                            // Must run after DataSource is set, because the columns it sizes are
                            // generated from the bound table.
                            dgvsetting();
                        }
                        else
                        {
                            Validation.v.MsgBox("Data not found.");
                            dgvGetRx.Visible = false;
                            txtGetRx.Focus();
                            txtGetRx.Select();
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Rx");
                    dgvGetRx.Visible = false;
                    txtGetRx.Focus();
                    txtGetRx.Select();
                }
            }
            catch (Exception ex)
            {
                // Errors are passed up to btnGetStatus_Click, which shows and logs them.
                throw (ex);
            }
        }

        private void dgvsetting()
        {
            ClsGeneral.DgvSetting(dgvGetRx, false, "", "Rx");
            dgvGetRx.DefaultCellStyle.Font = new Font(dgvGetRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
            // Column names must match the aliases in the query in getdata; renaming an alias there
            // breaks these lookups.
            dgvGetRx.Columns["Rx"].Width = 100;
            dgvGetRx.Columns["Dispensestatus"].Width = 150;
            dgvGetRx.Columns["Rx#"].Width = 100;
            dgvGetRx.Columns["FillDate"].Width = 100;
            dgvGetRx.Columns["PickupDate"].Width = 100;
            dgvGetRx.Columns["PickupTime"].Width = 100;
        }
        #endregion

        private void btnGetStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Quick precheck that also clears the text box on failure; getdata still parses
                // the number again itself.
                if (!ClsGeneral.IsNumeric(txtGetRx.Text.Replace("-", "")))
                {
                    Validation.v.MsgBox("Invalid Rx#..!!");
                    txtGetRx.Focus();
                    txtGetRx.Select();
                    txtGetRx.Text = string.Empty;
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GetStatus", "btnGetStatus_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GetStatus_Load(object sender, EventArgs e)
        {
            // Loads every status row and puts a "--Select--" placeholder with ID 0 at the top, so
            // it is the initial selection.
            DataTable dtstatus = DB.GetData("select ID,Status from mRxStatus");
            DataRow dr = dtstatus.NewRow();
            dr["ID"] = "0";
            dr["Status"] = "--Select--";
            dtstatus.Rows.InsertAt(dr, 0);
            cmbRxStatus.DataSource = dtstatus;
            cmbRxStatus.ValueMember = "ID";
            cmbRxStatus.DisplayMember = "Status";
            // The grid stays hidden until getdata finds rows.
            dgvGetRx.Visible = false;
            txtGetRx.Focus();
            txtGetRx.Select();
        }

        private void btnCancel_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse hover look, so tabbing onto a button highlights it
            // the same way hovering does.
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // The cast is valid only because the designer attaches this handler to buttons alone.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to whether it is currently enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void txtGetRx_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty grid shows a message instead of exporting; the finally block still
                // restores the cursor.
                if (dgvGetRx.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvGetRx, "GetRxStatus", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!"); return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GetRxStatus", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtGetRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) only moves focus to the Get Status button; the user then
            // presses the button to run the search.
            if (e.KeyChar == 13)
            {
                btnGetStatus.Focus();
                btnGetStatus.Select();
            }
        }

        private void cmbRxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnChangeStatus.Focus();
                btnChangeStatus.Select();
            }
        }

        private void GetStatus_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape (key value 27) closes the form.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void dgvGetRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any sorting error is ignored so that a header click never interrupts the user.
                ClsGeneral.DgvSortingSetting(dgvGetRx);
            }
            catch
            {
            }
        }
               
     
    }
}
