/*
 * Lists prescriptions in dispense status 9 that fall in a chosen date range, in two views: one row
 * per patient, driver and delivery day, and one row per prescription. Load fills the date pickers
 * and the driver and nursing-home lists. Generate turns the filter controls into a single SQL
 * condition string, which both queries share, and binds the results to the two tab grids. The
 * patient-wise result is kept in the dt field, and Print and Preview feed that same table to a
 * Crystal report. So Generate has to succeed before printing shows anything, and printing always
 * uses the patient-wise rows, whichever tab is open. Export writes whichever grid is on the
 * selected tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR.Controls;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using static GARLADOR.Validation;

namespace BelmeRix.DispenceDelivery
{
    public partial class OFDReport : System.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Holds the rights string read by CheckUserRights ("FullAccess" or "ReadOnly" are the
        /// accepted values).
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Patient-wise result set, written by genReport and read by GetDeliveryReportDriverWise;
        /// PopulateDriverList declares a local dt that shadows this field and does not touch it.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Scratch array reused by the Enter and Leave highlight handlers; it is overwritten on
        /// every focus change.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Created anew on each print or preview call, then handed to the viewer or the printer.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument;
        /// <summary>
        /// One viewer instance for the form's lifetime, so a second preview reuses it with a new
        /// report source.
        /// </summary>
        Reportview objReportview = new Reportview();
        #endregion

        public OFDReport()
        {
            this.Tag = true;

            InitializeComponent();
        }

        //Check User rights
        bool CheckUserRights()
        {
            // Returns true only for FullAccess or ReadOnly; ReadOnly still returns true but
            // disables the whole form, including Cancel; any other value or an exception returns
            // false.
            try
            {
                Flag = ClsGeneral.GetUserRights("237");

                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ee)
            {
                v.MsgBox(ee.Message);
                Errorlog.WriteError("DeliveryReport", "CheckUserRights", ee.Message, ee, GlobalVariables.IsTesting
                                   , GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                                   + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        #region  events

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up again by Name across all nested controls and highlights the
            // first match; if no control with that name is found, nothing is coloured.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Mirror of the Enter handler: restores the normal back colour on the first control
            // found with the sender's name.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        // load event of the  form
        private void DeliveryReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is "Out For Delivery Date", so by default genReport filters on
                // SendToMobileDate rather than Fill_Date.
                cmbDateFilter.SelectedIndex = 0;

                // Round-tripping through an MM/dd/yyyy string drops the time part, so From starts
                // at midnight one month before the current date; AddMonths clamps the day, so on
                // the 31st after a 30-day month it lands on the 30th.
                dtpFrom.Value = Convert.ToDateTime((GlobalVariables.CurrentDate.AddMonths(-1)).ToString("MM/dd/yyyy"));
                dtpTo.Value = Convert.ToDateTime( (GlobalVariables.CurrentDate).ToString("MM/dd/yyyy"));

                // The search combo's inner TextBox gets the focus highlight and the Enter-key hop
                // to Rx#, because the designer wires no events to this control.
                txtPatienName.TextBox1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                txtPatienName.CtrlType = "Patient";
                // The inner text box is stretched to fill the search combo's full width.
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                

                // Focus and Select both go to From so the user can type a date straight away; the
                // same pair ends btnGenReport_Click.
                dtpFrom.Focus();
                dtpFrom.Select();

                // The nursing-home list must be filled before the patient-type index is set: that
                // assignment fires cmbPatientType_SelectedIndexChanged, which sets
                // cmbNursingHome.SelectedIndex to 0 and would throw on an empty combo.
                PopulateNursingHome();
                PopulateDriverList();
                // Changing from -1 to 0 ("Select") runs the change handler, which enables the
                // nursing-home combo and resets it to its "Select" row.
                cmbPatientType.SelectedIndex = 0;
            }
            catch (Exception eee)
            {
                v.MsgBox(eee.Message);
                Errorlog.WriteError("DeliveryDriverReport", "DeliveryReport_Load", eee.Message, eee, GlobalVariables.IsTesting
                                    , GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                                    + " -  " + GlobalVariables.ComputerName);
            }

        }

        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the patient search box moves on to Rx# and selects its text so a new number
            // replaces the old one.
            if (e.KeyChar == '\r')
            {
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }

        private void PopulateDriverList()
        {
            try
            {
                // Only drivers whose status is 1 are listed, sorted by name.
                DataTable dt = DB.GetData("select RecordID,DriverName from RX_DeliveryDriver where ISNULL(status,0)=1 order by DriverName");
                // If GetData returns null the combo stays unbound, its index stays -1, and
                // genReport adds no driver filter.
                if (dt != null)
                {
                    // A synthetic "All" row with RecordID 0 goes in at position 0; genReport
                    // treats any index above 0 as a real driver, so "All" adds no driver filter.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["DriverName"] = "All";
                    cmbDriver.DataSource = dt;
                    cmbDriver.DisplayMember = "DriverName";
                    cmbDriver.ValueMember = "RecordID";
                    cmbDriver.SelectedIndex = 0;
                }
            }
            catch (Exception eee)
            {
                v.MsgBox(eee.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", eee.Message, eee, GlobalVariables.IsTesting
                                    , GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                                    + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void PopulateNursingHome()
        {
            try
            {
                // Excludes nursing homes with status 0 or 2 and orders the rest by name.
                DataTable dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                if (dt != null)
                {
                    // The placeholder row is filled by column position, so this relies on SELECT *
                    // returning the id as column 0 and the name as column 1.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    // No index is set here; cmbPatientType's change handler later selects row 0,
                    // "Select", which genReport ignores because it only filters when the index is
                    // above 0.
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception eee)
            {
                v.MsgBox(eee.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", eee.Message, eee, GlobalVariables.IsTesting
                                    , GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                                    + " -  " + GlobalVariables.ComputerName);
            }
        }

        //button generate report click event
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the date order is checked; From equal to To is allowed and gives a
                // single-day report.
                DateTime From = Convert.ToDateTime(dtpFrom.Value);
                DateTime To = Convert.ToDateTime(dtpTo.Value);
                if (DateTime.Compare(From, To) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                }
                else
                {
                    // The wait cursor is restored in finally, so it is reset even when genReport
                    // or the message box throws.
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }
            catch (Exception eee)
            {
                v.MsgBox(eee.Message);
                Errorlog.WriteError("DeliveryDriverReport", "btnGenReport_Click", eee.Message, eee, GlobalVariables.IsTesting
                                    , GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                                    + " -  " + GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Default; }
            // Focus returns to From after every path, including the error path, so the user can
            // change the range straight away.
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        //generate report method
        private void genReport()
        {
            try
            {
                // Captions are reset to zero first, so an empty or failed run does not leave
                // counts from the last run on the tabs.
                tabControl1.TabPages[0].Text = "Patient Wise (0)";
                tabControl1.TabPages[1].Text = "Rx Wise (0)";
                string FilterDriver = "";
                // Kept only when the date-filter combo has no selection; this Fill_Date window is
                // widened to 18 months before From and 4 months after To.
                string query = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'"
                                + dtpFrom.Value.AddMonths(-18).ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'"
                                + dtpTo.Value.AddMonths(4).ToString("MM/dd/yyyy") + "') ";

                // Converting to style 101 and back to datetime strips the time, so the bounds are
                // inclusive whole days; a row sent to the mobile device late on the To day still
                // passes the <= test.
                if (cmbDateFilter.SelectedIndex == 0)
                    query = " and convert(datetime,convert(varchar(15),SendToMobileDate,101)) >= convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy")
                        + "') and convert(datetime,convert(varchar(15),SendToMobileDate,101)) <= convert(datetime,'"
                       + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";
                else if (cmbDateFilter.SelectedIndex == 1)
                    query = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy")
                        + "') and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'"
                    + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";
                //driver
                if (cmbDriver.SelectedIndex > 0)
                {
                    // Appended to a separate string because it has to go into the outer WHERE of
                    // each query, where the driver column is exposed as pqr.DriverID.
                    FilterDriver = FilterDriver + " and pqr.DriverID = '" + cmbDriver.SelectedValue.ToString() + "'";
                }
                
                //patient type
                if (cmbPatientType.SelectedIndex > 0)
                {
                    // Retail (index 1) means no nursing home, NursingID = 0; LTC (index 2) means
                    // any nonzero NursingID.
                    if (cmbPatientType.SelectedIndex == 1)
                        query += " and rxv.NursingID = 0 ";
                    else if (cmbPatientType.SelectedIndex == 2)
                        query += " and rxv.NursingID != 0 ";
                }
                //nursing home
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    // When Retail is chosen the change handler has disabled this combo and reset
                    // it to index 0, so the two filters never combine to contradict each other.
                    query = query + " and rxv.NursingID = " + cmbNursingHome.SelectedValue.ToString();
                }

                // The patient filter uses the record id the search combo keeps in Tag, and only
                // when the box has text and that id is neither blank nor "0".
                if(txtPatienName.TextBox1.Text.Trim() != "" && txtPatienName.Tag.ToString().Trim() != "" && txtPatienName.Tag.ToString().Trim() != "0")
                 {
                   query = query + " and rxv.PatientId = '" + txtPatienName.Tag.ToString().Trim() + "' "; 
                 }
                
              if (txtRxNo.Text.Trim() != "")
                query = " and rxv.rxsearchid=replace('" + txtRxNo.Text.Trim().Replace("-","").Replace("'", "''") + "' ,'-','') ";

                
                              
                // The inner query gives one row per prescription and its patient-paid amount: the
                // full Total when InsurancePlanId is 0, otherwise the Copay. The middle query
                // groups these by patient, driver and delivery day into TotalRx and a PatPaid sum.
                // So three prescriptions for one patient on one day with one driver, paying 5.00,
                // 0.00 and 12.50, give one row with TotalRx 3 and PatPaid 17.50. The outer query
                // adds patient address and phone, state code and driver name, and numbers the rows
                // by patient, driver, then newest delivery date.
                dt = DB.GetData(@"select row_number() over(order by pt.PName,d.DriverName,convert(datetime,DeliveryDate) desc) as 'SNo',
                    pt.PName Patient,pt.Address+' ' + pt.AddressLine2 Address,pt.City +',  ' + m1.Code+ '  ' + pt.Zip City,pt.Phone,
                    TotalRx,PatPaid, UPPER(d.DriverName) DriverName,DeliveryDate
                    from( select COUNT(PatientID) TotalRx,PatientID,DriverID,DeliveryDate,
                    cast(SUM(convert(money,PatPaid)) as decimal(10,2)) PatPaid 
                    from ( select rxv.PatientID,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) 
                    else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,
                    convert(datetime,convert(varchar(20),convert(datetime,rxv.SendToMobileDate),101)) DeliveryDate,rxv.DeliveryDriverID DriverID 
                    from rxv_process rxv 
                    left join  mrxstatus m on rxv.RxStatus = m.ID 
                    left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID
                    left join rx_Patient pat on rxv.patientID=pat.recordID
                    where isnull(pat.status,'0')='1' 
                    and rxv.Dispense_Status=9 and rxv.status=1 and rxv.pstatus=1 " +   query + @")abc group by PatientID,DriverID,DeliveryDate
                    )pqr 
                    left outer join RX_Patient pt on pt.RecordID=pqr.PatientID
                    left outer join rx_master m1 ON m1.RecordID = pt.State 
                    left outer join RX_DeliveryDriver d ON d.RecordID = pqr.DriverID
                    where isnull(pt.pname,'')!='' " + FilterDriver);

                // One row per prescription with the same base conditions and shared filter.
                // InsPaid is 0.00 for cash (InsurancePlanId 0), otherwise ApprovedByIns, and Total
                // is Total for cash, otherwise RxTotal. InDeliveyDevice is Y when SendToMobile is
                // 1. Rows are numbered by newest sent-to-delivery date, then patient, then fill
                // date.
                DataTable dt2 = DB.GetData(@"select ROW_NUMBER() over (order by convert(datetime,pqr.SentToDeliveryDate) desc,patient,filldate) as 'SNo',
                    Rx#,FillDate,Dispense_Status,RxStatus,Patient,Drug, InsPaid,PatPaid,Total,Driver,InDevice,
                    SentToDeliveryDate,InDeliveyDevice,DriverID
                    from 
                       (select rxv.RxPrintId as 'Rx#',convert(datetime,convert(varchar(50),rxv.Fill_Date,101)) as 'FillDate',rxv.dispense_status,m.Shortdesc as 'RxStatus',rxv.PatientName as 'Patient',
                       rxv.Drug_Name as 'Drug',
                       cast(case rxv.InsurancePlanId when 0 then '0.00' else cast(ROUND(convert(money,isnull(rxv.ApprovedByIns,'0.00')),2) as float) end  as decimal(10,2)) as InsPaid,
                       cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,
                       cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.RxTotal,'0.00')),2) as float) end as decimal(10,2)) as Total,
                       isnull(dd.DriverName,'') Driver,isnull(rxv.DeliveryDeviceName,'') InDevice,rxv.SendToMobileDate SentToDeliveryDate,
                       case isnull(rxv.SendToMobile,0) when 1 then 'Y' else 'N' end InDeliveyDevice,rxv.DeliveryDriverID DriverID 
                       from rxv_process rxv 
                       left join  mrxstatus m on rxv.RxStatus = m.ID
                       left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID
                       left join rx_Patient pat on rxv.patientID=pat.recordID
                       left outer join RX_DeliveryDriver dd on dd.recordid=rxv.DeliveryDriverID
                       where isnull(pat.status,'0')='1' 
                       and rxv.Dispense_Status=9 and rxv.status=1 and rxv.pstatus=1 " + query + ")pqr where isnull(pqr.Patient,'')!='' " + FilterDriver);

                // Column setup runs only when rows came back, because it looks columns up by name
                // and those lookups would fail on an unbound grid.
                if (dt.Rows.Count > 0)
                {
                    tabControl1.TabPages[0].Text = "Patient Wise (" + dt.Rows.Count + ")";
                    dgvDelivery.DataSource = dt;
                    dgvsetting();
                }
                else
                {
                    dgvDelivery.DataSource = null;
                }
                if (dt2.Rows.Count > 0)
                {
                    tabControl1.TabPages[1].Text = "Rx Wise (" + dt2.Rows.Count + ")";
                    dgvDeliveryRx.DataSource = dt2;
                    dgvsettingRx();
                }
                else
                {
                    dgvDeliveryRx.DataSource = null;
                }
                // The message appears only when both views are empty; if just one is empty, its
                // grid is cleared without a prompt.
                if ((dt.Rows.Count + dt2.Rows.Count) == 0)
                {
                    dgvDelivery.DataSource = null;
                    dgvDeliveryRx.DataSource = null;
                    v.MsgBox("No Record Found");
                }
            }
            catch (Exception eee)
            {
                v.MsgBox(eee.Message);
                Errorlog.WriteError("DeliveryDriverReport", "genReport", eee.Message, eee, GlobalVariables.IsTesting
                                    , GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                                    + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void dgvsetting()
        {
            try
            {
                // Every column name below must match an alias in the patient-wise SQL; a missing
                // name throws, and the empty catch then skips all the widths after it.
                ClsGeneral.DgvSetting(dgvDelivery, false, "PatPaid,TotalRx", "SNo,RxStatus");
                dgvDelivery.DefaultCellStyle.Font = new Font(dgvDelivery.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvDelivery.Columns["SNo"].Width = 35;
                dgvDelivery.Columns["SNo"].HeaderText = "";
                dgvDelivery.Columns["Patient"].Width = 200;
                dgvDelivery.Columns["Address"].Width = 320;
                dgvDelivery.Columns["City"].Width = 200;
                dgvDelivery.Columns["Phone"].Width = 80;
                dgvDelivery.Columns["TotalRx"].Width = 80;
                dgvDelivery.Columns["PatPaid"].Width = 70;
                dgvDelivery.Columns["DriverName"].Width = 120;
                dgvDelivery.Columns["DeliveryDate"].Width = 120;
                // "0.00##" shows at least two and at most four decimals, so 17.5 shows as 17.50
                // and 1.2345 stays 1.2345.
                dgvDelivery.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
            }
            catch { }
        }

        private void dgvsettingRx()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDeliveryRx, false, "Total,InsPaid,PatPaid", "SNo,RxStatus");
                dgvDeliveryRx.DefaultCellStyle.Font = new Font(dgvDeliveryRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // Dispense_status and DriverID come back from the query but are kept hidden in the
                // grid.
                dgvDeliveryRx.Columns["Dispense_status"].Visible = false;
                dgvDeliveryRx.Columns["DriverID"].Visible = false;
                try
                {
                    dgvDeliveryRx.Columns["SNo"].Width = 30;
                    dgvDeliveryRx.Columns["SNo"].HeaderText = "";
                }
                catch
                {
                    dgvDeliveryRx.Columns["SNo"].Width = 35;
                    dgvDeliveryRx.Columns["SNo"].HeaderText = "";
                }
                dgvDeliveryRx.Columns["Rx#"].Width = 60;
                dgvDeliveryRx.Columns["FillDate"].Width = 70;
                dgvDeliveryRx.Columns["RxStatus"].Width = 50;
                dgvDeliveryRx.Columns["RxStatus"].HeaderText = "RxS";
                dgvDeliveryRx.Columns["Patient"].Width = 130;
                dgvDeliveryRx.Columns["Drug"].Width = 140;
                dgvDeliveryRx.Columns["InsPaid"].Width = 60;
                dgvDeliveryRx.Columns["PatPaid"].Width = 60;
                dgvDeliveryRx.Columns["Total"].Width = 60;
                // Only Total gets the two-to-four-decimal format here; InsPaid and PatPaid keep
                // whatever format ClsGeneral.DgvSetting gives them.
                dgvDeliveryRx.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvDeliveryRx.Columns["Driver"].Width = 120;
                dgvDeliveryRx.Columns["InDevice"].Width = 55;
                dgvDeliveryRx.Columns["SentToDeliveryDate"].Width = 100;
                // Only the visible headers are renamed; the underlying column names stay as the
                // SQL aliases, so exports and lookups by name are unchanged.
                dgvDeliveryRx.Columns["SentToDeliveryDate"].HeaderText = "OFD_Date";
                dgvDeliveryRx.Columns["InDeliveyDevice"].Width = 80;
                dgvDeliveryRx.Columns["InDeliveyDevice"].HeaderText = "SendToDevice";
            }
            catch { }
        }

        //button cancel click event
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        //button cancel mouse and key event
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            // All action buttons share these four handlers, so a button looks the same whether it
            // has keyboard focus or the mouse is over it.
            btnCancel_MouseEnter(sender, e); 
        }
        //button cancel mouse and key event
        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        //button cancel mouse and key event
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        //button cancel mouse and key event
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // On leaving, the button's normal look is restored according to whether it is
            // currently enabled.
            ClsGeneral.EnabledButton(new Button[1] { ((Button)sender) }, ((Button)sender).Enabled);
        }
               
        //button export click event
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The export follows the selected tab, and each grid is written under its own
                // report name with progressBar1 showing progress.
                if (tabControl1.SelectedIndex == 0)
                {
                    // Rows.Count counts the grid's displayed rows, so after a run that cleared the
                    // DataSource this gives the "Record Not Found" message.
                    if (dgvDelivery.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDelivery, "DeliveredRxReport_PatientWise", progressBar1);
                    }

                    else
                    {
                        v.MsgBox("Record Not Found");
                    }
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    if (dgvDeliveryRx.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDeliveryRx, "DeliveredRxReport_RxWise", progressBar1);
                    }
                    else
                    {
                        v.MsgBox("Record Not Found");
                    }
                }
            }
            catch (Exception eee)
            {
                v.MsgBox(eee.Message);
                Errorlog.WriteError("Delivery Report", "btnExport_Click", eee.Message, eee, GlobalVariables.IsTesting
                                    , GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                                    + " -  " + GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
       
       
        #region "events"

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key moves through the filters in order: From, To, patient type, and on to
            // Generate from the handler below.
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();                
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPatientType.Focus();
                cmbPatientType.Select();                
            }
        }

        private void cmbDeliveryType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter here jumps straight to Generate.
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void DeliveryReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 means nothing is selected; the comparison is done on the index's string
            // form.
            if (cmbPatientType.SelectedIndex.ToString() != "-1")
            {
                // Retail disables the nursing-home picker, while "Select" and LTC enable it; both
                // branches reset it to "Select", so every type change clears an earlier
                // nursing-home choice.
                if (cmbPatientType.SelectedIndex.ToString() == "1")
                {
                    cmbNursingHome.Enabled = false;
                    cmbNursingHome.SelectedIndex = 0;
                }
                else
                {
                    cmbNursingHome.Enabled = true;
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
        }

        private void dgvDelivery_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)//datagridview column header click event
        {
            try
            {
                // Sorting is handed to the shared helper, and any error from it is ignored so a
                // header click never shows an error.
                ClsGeneral.DgvSortingSetting(dgvDelivery);
            }
            catch { }
        }

        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter in Rx# moves on to the nursing-home combo, even when that combo has been
                // disabled by the Retail choice.
                cmbNursingHome.Focus();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The return value is ignored here; printing just shows the printer dialog or does
            // nothing.
            GetDeliveryReportDriverWise(false);
        }

       
        public bool GetDeliveryReportDriverWise(bool isPreview)
        {
            try
            {
                // Returns false without any message when Generate has not produced patient-wise
                // rows; only the patient-wise view can be printed.
                if (dt == null)
                    return false;
                if (dt.Rows.Count <= 0)
                    return false;
                if (dgvDelivery.Rows.Count <= 0)
                    return false;
                Cursor.Current = Cursors.WaitCursor;
                DeliveryReportDriverWiseDS ds = new DeliveryReportDriverWiseDS();
                DeliveryReportDriverWise rpt = new DeliveryReportDriverWise();
               
                // Pharmacy name, address and city come from the first joined pharmacy row; if the
                // query returns no rows, Rows[0] throws and the outer catch reports it and returns
                // false.
                DataTable dtPh = DB.GetData("SELECT  r.Name,r.Address as 'Address',r.City+', '+M.Code+' - '+r.Zip as 'City','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'Phone' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");
                crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report file name has no path, so it is looked up relative to the process's
                // current working directory.
                crReportDocument.Load("DeliveryReportDriverWise.rpt");
                // The report is bound to the patient-wise table, so its fields must match that
                // query's column names.
                crReportDocument.SetDataSource(dt);
                crReportDocument.SetParameterValue("PhName", dtPh.Rows[0]["Name"].ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhAddress", dtPh.Rows[0]["Address"].ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhCity", dtPh.Rows[0]["City"].ToString().ToUpper().Trim());
                try { crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter; }
                catch { }

                #region Below Code is written for batch Printing
                if (!isPreview)
                {
                    PrintDocument pd = new PrintDocument();
                    PrintDialog printDialog1 = new PrintDialog();
                    printDialog1.Document = pd;
                    // The dialog edits pd's PrinterSettings, which is where the copy count, page
                    // range and printer name are read from after OK.
                    DialogResult result = printDialog1.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        // These settings go straight to PrintToPrinter, with collation switched
                        // off.
                        int copies = pd.PrinterSettings.Copies;
                        int from = pd.PrinterSettings.FromPage;
                        int to = pd.PrinterSettings.ToPage;
                        string PrinterName = pd.PrinterSettings.PrinterName;
                        try
                        {
                            // With an empty printer name nothing is sent to a printer.
                            if (PrinterName != "")
                            {
                                try { crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter; }
                                catch { }
                                crReportDocument.PrintOptions.PrinterName = PrinterName;
                                crReportDocument.PrintToPrinter(copies, false, from, to);
                            }
                        }
                        catch
                        { }
                        return true;
                    }
                }
                else
                {
                    // Preview opens the shared viewer with its print button hidden, and isPrinted
                    // is reset first so a value from an earlier preview is not returned.
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    // Returns whatever isPrinted holds once ClsGeneral.BackGroundPopup returns.
                    return objReportview.isPrinted;
                }
                #endregion
            }
            catch (Exception eee)
            {
                v.MsgBox(eee.Message);
                Errorlog.WriteError("DeliveryDriverReport", "GetDeliveryReportDriverWise", eee.Message, eee, GlobalVariables.IsTesting
                                    , GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                                    + " -  " + GlobalVariables.ComputerName);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early guard returns, so the cursor is always
                // set back to Arrow.
                Cursor.Current = Cursors.Arrow;
            }
            // Reached when the print dialog is closed without OK.
            return false;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The preview result is ignored here, as the print result is in btnPrint_Click.
            GetDeliveryReportDriverWise(true);
        }

        private void dgvDeliveryRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same sorting helper as the patient-wise grid, with errors ignored the same way.
                ClsGeneral.DgvSortingSetting(dgvDeliveryRx);
            }
            catch { }
        }
        #endregion
    }
}
