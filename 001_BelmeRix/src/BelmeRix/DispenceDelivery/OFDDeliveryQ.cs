/*
 * Lists prescriptions from rx_process whose dispense_status is 9 in a grid, filtered by a date
 * range on either the out-for-delivery date (SendToMobileDate) or the fill date, and lets the user
 * export the grid. On load the form picks the first filter option and a 15-day range ending on
 * GlobalVariables.CurrentDate. Search builds an extra where clause from those choices, runs one
 * query, binds the result to dgvList, and then calls dgvSetting, which looks columns up by the
 * query's aliases, so the two must stay in step. The three buttons share one set of focus and
 * hover handlers.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Windows.Forms;

using GARLADOR;
using GlobalData;
using GARLADOR.BLL;
#endregion
namespace BelmeRix.DispenceDelivery
{
    public partial class OFDDeliveryQ : Form
    {
        #region Private Variables
        /// <summary>
        /// Holds the result of the most recent Controls.Find; both focus handlers overwrite it on
        /// every call, so it carries nothing between events.
        /// </summary>
        Control[] Allctrls;
        #endregion

        #region Constructor
        public OFDDeliveryQ()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion

        #region Controls Events
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Find searches child containers too, which is how cmbDateFilter inside grpRecord is
            // found; if several controls share the name, only the first match is passed on.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        #region Buttons Enter And Leave Events
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handler, so tabbing onto a button and pointing at
        /// it look the same.
        /// </summary>
        private void btnShow_Enter(object sender, EventArgs e)
        {
            this.btnShow_MouseEnter(sender, e);
        }
        private void btnShow_Leave(object sender, EventArgs e)
        {
            this.btnShow_MouseLeave(sender, e);
        }
        private void btnShow_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnShow_MouseLeave(object sender, EventArgs e)
        {
            // The button is wrapped in a one-element array and its own current Enabled value is
            // passed back with it.
            ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region Form Events
        private void OFDDeliveryQ_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Index 0 is "Out For Delivery Date", so the default search filters on
                // SendToMobileDate.
                cmbDateFilter.SelectedIndex = 0;
                // Uses the application's current date rather than the machine clock; if
                // CurrentDate is the 20th, the range starts on the 5th.
                dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-15);
                dtpTo.Value = GlobalVariables.CurrentDate;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("OFDDeliveryQ", "OFDDeliveryQ_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Runs in finally so the From picker gets focus even when setting the defaults
                // throws.
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid has no rows until a search binds data, so exporting before any search
                // only shows the message.
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "OFD_DeliverQ", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("OFDDeliveryQ", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string query = "";
                // Index 0 filters on rx.SendToMobileDate and any other index on rx.fill_date.
                // Converting through style 101 drops the time of day, so a row stamped 17:30 on
                // the To date still falls inside the inclusive BETWEEN.
                if (cmbDateFilter.SelectedIndex == 0)
                {
                    query = " and (convert(datetime,convert(varchar(20),rx.SendToMobileDate,101)) between CONVERT(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) ";
                }
                else
                {
                    query = " and (convert(datetime,convert(varchar(20),rx.fill_date,101)) between CONVERT(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) ";
                }
                // Every alias here (SNo, Rx#, FillDate, RxS, Patient, Drug, RxTotal, Driver,
                // InDevice, SentToDeliveryDate, InDeliveyDevice) is looked up by name in
                // dgvSetting. RxTotal takes Total when insuranceplanid is 0 and rxtotal otherwise,
                // both cast to two decimals. SNo numbers rows by fill date descending, the same
                // order as the final ORDER BY, so row 1 is the latest fill.
                DataTable dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by convert(datetime,rx.Fill_date) desc) as 'SNo',rx.rxprintid 'Rx#',convert(datetime,rx.Fill_date) FillDate, ms.Shortdesc RxS,pt.pname Patient,dr.Drug_Name Drug,case rx.insuranceplanid when 0 then cast(rx.Total as decimal(10,2)) else cast(rx.rxtotal as decimal(10,2)) end RxTotal, isnull(dd.DriverName,'') Driver,isnull(DeliveryDeviceName,'') InDevice,SendToMobileDate SentToDeliveryDate, case isnull(SendToMobile,0) when 1 then 'Y' else 'N' end InDeliveyDevice from rx_process rx left outer join rx_patient pt on pt.recordid=rx.patientid left outer join rx_drug dr on dr.recordid=rx.drugid left outer join RX_DeliveryDriver dd on dd.recordid=rx.DeliveryDriverID left outer join mrxstatus ms on ms.ID=rx.RxStatus where dispense_status=9 " + query + " order by convert(datetime,rx.Fill_date) desc");
                dgvList.DataSource = dt;
                // Must follow the binding, because the columns it sizes exist only once DataSource
                // is set.
                dgvSetting();
                // An empty result is still bound first, clearing earlier rows before the message
                // appears.
                if (!(dt.Rows.Count > 0))
                {
                    Validation.v.MsgBox("No Record Found");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("OFDDeliveryQ", "btnShow_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnShow.Focus();
                btnShow.Select();
            }
        }

        private void dgvSetting()
        {
            try
            {
                // The helper receives RxTotal and a comma-separated list of three column names;
                // the widths and headers below are applied after it and override its layout.
                ClsGeneral.DgvSetting(dgvList, false, "RxTotal", "SNo,InDeliveyDevice,RxS");
                // If any alias is renamed in the query, this lookup throws and the empty catch
                // skips every later setting.
                dgvList.Columns["SNo"].Width = 25;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 80;
                dgvList.Columns["FillDate"].Width = 80;
                dgvList.Columns["RxS"].Width = 50;
                dgvList.Columns["Patient"].Width = 140;
                dgvList.Columns["Drug"].Width = 140;
                dgvList.Columns["RxTotal"].Width = 70;
                dgvList.Columns["Driver"].Width = 120;
                dgvList.Columns["InDevice"].Width = 55;
                dgvList.Columns["SentToDeliveryDate"].Width = 100;
                dgvList.Columns["SentToDeliveryDate"].HeaderText = "OFD_Date";
                dgvList.Columns["InDeliveyDevice"].Width = 80;
                dgvList.Columns["InDeliveyDevice"].HeaderText = "SendToDevice";
                // "0.00##" shows two to four decimals: 12.5 shows as 12.50 and 3.1416 stays
                // 3.1416.
                dgvList.Columns["RxTotal"].DefaultCellStyle.Format = "0.00##";
            }
            catch
            {
            }
        }
        #region Datagridview Mouse Event
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Exceptions from sorting are swallowed, so a header click never shows an error or
                // logs one.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }
        #endregion
    }
}
