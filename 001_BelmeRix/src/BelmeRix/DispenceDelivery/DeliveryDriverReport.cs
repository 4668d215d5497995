/*
 * Builds a delivered-prescription report form with two views of the same filtered data. On load it
 * sets the filter controls: Rx status, date-filter mode, a date range from one month before the
 * current date up to that date, and the nursing-home and driver lists. Generate checks the date
 * range and builds two SQL filter fragments from the controls. It then runs a patient-wise query
 * and an Rx-wise query and binds them to the two tab grids, showing row counts in the tab
 * captions. The patient-wise table is kept in the field dt, and Print and Preview feed it to a
 * Crystal Reports document, so they produce nothing until Generate has returned rows. Export
 * writes the grid of the selected tab, and the Enter/Leave and key handlers highlight controls and
 * move focus from one filter to the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.DispenceDelivery
{
    public partial class DeliveryDriverReport : Form
    {
       
        public DeliveryDriverReport()
        {
            Tag = true;
            // InitializeComponent creates the controls and attaches the event handlers declared in
            // the designer part, so no control may be touched before it runs.
            InitializeComponent();
        }


        #region Variable Declaration


        /// <summary>
        /// Scratch result of the most recent Controls.Find in the Enter/Leave highlight handlers;
        /// it is overwritten on each call.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Rights string stored by CheckUserRights; it is public, so other code can read it after
        /// the check.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Patient-wise result of the last Generate run. It starts empty, so Print and Preview
        /// return false until a run returns rows, and each run replaces it.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Replaced with a new ReportDocument on every print or preview.
        /// </summary>
        ReportDocument crReportDocument=null;
        /// <summary>
        /// Separator used to build the error-log context string: application folder, then this
        /// separator, then version, then this separator, then computer name.
        /// </summary>
        const string Version = " -  " ;
        /// <summary>
        /// A single viewer instance, created with the form and reused for every preview.
        /// </summary>
        Reportview objReportview = new Reportview();
        #endregion


        #region Methods


        /// <summary>
        /// Check rights
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            // Returns false unless the rights string is FullAccess or ReadOnly. ReadOnly still
            // returns true but disables the form. Any exception shows its message, is logged, and
            // returns false.
            try
            {
                // The returned string stays in Flag so that later code can check it.
                Flag = ClsGeneral.GetUserRights("237");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // Disabling the form also disables every child control, so a read-only user
                    // can see the form but not use it.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);

                GARLADOR.BLL.Errorlog.WriteError("DeliveryReport", System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + Version + GlobalVariables.ApplicationVersion + Version + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Handles Enter event of the Control objects.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param> 
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searching by the sender's Name with searchAllChildren set to true finds controls
            // nested inside panel1. Only the first match is highlighted, and an empty result
            // changes nothing.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Handles Leave event of the Control objects.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param> 
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // This is the Leave counterpart of the Enter handler: it restores the normal
            // background on the first control that has the sender's name.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        

        #region Events

        private void DeliveryReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 1 of the designer list is "Active Rx", and index 0 of the date filter is
                // "Delivered Date"; these are the defaults for a new report.
                CmbStatus.SelectedIndex = 1;
                cmbDateFilter.SelectedIndex = 0;
                // Formatting the date to a string and parsing it back drops the time of day. For
                // example, a current time of 14:30 gives a From value at 00:00 one month earlier,
                // so the whole first day is included.
                dtpFrom.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.AddMonths(-1).ToString("MM/dd/yyyy"));
                dtpTo.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                // The designer sets only properties on the search control, so the Enter, Leave and
                // KeyPress handlers for its inner TextBox are attached here.
                txtPatienName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);
                txtPatienName.CtrlType = "Patient";
                // Matches the inner text box width to the outer search control set in the
                // designer.
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                dtpFrom.Focus();
                dtpFrom.Select();
                // Both lists must be bound before the patient-type index is set. That change runs
                // cmbPatientType_SelectedIndexChanged, which sets cmbNursingHome.SelectedIndex to
                // 0, and that would throw on an empty combo. The catch below would report the
                // error.
                PopulateNursingHome();
                PopulateDriverList();
                cmbPatientType.SelectedIndex  = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + Version + GlobalVariables.ApplicationVersion + Version + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Pressing Enter in the patient search box moves focus to the Rx# box and selects its
        /// text.
        /// </summary>
        void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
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
                // Loads drivers whose status is 1, where a null status counts as 0. Then an "All"
                // row with RecordID 0 is inserted at the top, and Generate treats that first index
                // as "no driver filter".
                DataTable dt = DB.GetData("select RecordID,DriverName from RX_DeliveryDriver where ISNULL(status,0)=1 order by DriverName");
                // When the query returns null, the combo stays unbound and has no items.
                if (dt != null)
                {
                    DataRow drow = dt.NewRow();
                    dt.Rows.InsertAt(drow, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["DriverName"] = "All";

                    cmbDriver.DataSource = dt;
                    cmbDriver.DisplayMember = "DriverName";
                    cmbDriver.ValueMember = "RecordID";
                    cmbDriver.SelectedIndex = 0;

                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + Version + GlobalVariables.ApplicationVersion + Version + GlobalVariables.ComputerName);
            }
        }

        private void PopulateNursingHome()
        {
            try
            {
                // Loads nursing homes whose status is neither 2 nor 0, ordered by name. The
                // placeholder "Select" row is written by column position 0 and 1, so it depends on
                // the column order that SELECT * returns.
                DataTable dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                if (dt != null)
                {
                    DataRow drow = dt.NewRow();
                    dt.Rows.InsertAt(drow, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";

                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    // No index is set here; Load sets it later through the patient-type change
                    // handler.
                    cmbNursingHome.ValueMember = "RecordId";

                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + Version + GlobalVariables.ApplicationVersion + Version + GlobalVariables.ComputerName);
            }
        }
      
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                
                DateTime dtFrom = Convert.ToDateTime(dtpFrom.Value);
                DateTime dtTo = Convert.ToDateTime(dtpTo.Value);
                // DateTime.Compare returns a positive value only when From is later than To, so
                // equal dates pass and give a one-day range.
                int i = DateTime.Compare(dtFrom, dtTo);
                if (i > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                   }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);

                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + Version + GlobalVariables.ApplicationVersion + Version + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            // Focus returns to the From date after every attempt, whether it succeeded, was
            // rejected or failed.
            dtpFrom.Focus();
            dtpFrom.Select();
        }

        private void genReport()
        {
            try
            {
                // Captions are reset first, so an empty or failed run shows (0) instead of the
                // counts from an earlier run.
                tabControl1.TabPages[0].Text = "Patient Wise (0)";
                tabControl1.TabPages[1].Text = "Rx Wise (0)";
                // sFilter is applied to the outer grouped rows (pqr.DeliveryDate, pqr.DriverID).
                // sFilterPatientWiseReport is applied inside the per-Rx subquery on rxv columns.
                string sFilter = "";
                // This default is a wide Fill_Date window, from 18 months before From to 4 months
                // after To; a one-month range gives a 23-month window. It is kept only in
                // "Delivered Date" mode, where the actual limit is the DeliveryDate condition in
                // sFilter.
                string sFilterPatientWiseReport = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFrom.Value.AddMonths(-18).ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'" + dtpTo.Value.AddMonths(4).ToString("MM/dd/yyyy") + "') ";
                
                // Mode 2 replaces the fill-date window with a SendToMobileDate range, and mode 1
                // replaces it with the exact Fill_Date range. Mode 0 keeps the window and limits
                // by delivery date in the outer query.
                if (cmbDateFilter.SelectedIndex == 2)
                {
                    sFilterPatientWiseReport = " and convert(datetime,convert(varchar(15),SendToMobileDate,101)) >= convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),SendToMobileDate,101)) <= convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";
                }
                else if (cmbDateFilter.SelectedIndex == 0)
                {
                    sFilter = " and convert(datetime,convert(varchar(20),convert(datetime,pqr.DeliveryDate),101)) >= convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(20),convert(datetime,pqr.DeliveryDate),101)) <= convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";

                }
                else if (cmbDateFilter.SelectedIndex == 1)
                {
                    sFilterPatientWiseReport = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";

                }
               
                // Index 0 is the "All" row inserted by PopulateDriverList, so only a real driver
                // adds a DriverID condition.
                if (cmbDriver.SelectedIndex > 0)
                {
                    sFilter = sFilter + " and pqr.DriverID = '" + cmbDriver.SelectedValue.ToString() + "'";
                }

                // Index 1 ("Retail") keeps rows with NursingID 0, and index 2 ("LTC") keeps rows
                // with a non-zero NursingID. Index 0 adds nothing.
                if (cmbPatientType.SelectedIndex > 0)
                {
                    if(cmbPatientType.SelectedIndex==1)
                        sFilterPatientWiseReport += " and rxv.NursingID = 0 ";
                    else if(cmbPatientType.SelectedIndex==2)
                        sFilterPatientWiseReport += " and rxv.NursingID != 0 ";
                }
                // Selecting Retail disables this combo and resets it to "Select", so a
                // nursing-home ID is never combined with the NursingID = 0 condition.
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    sFilterPatientWiseReport = sFilterPatientWiseReport + " and rxv.NursingID = " + cmbNursingHome.SelectedValue.ToString() ;
                }
                // The patient filter is applied only when text is typed and the search control's
                // Tag holds an ID other than empty or "0". The designer starts Tag as "".
                if (txtPatienName.TextBox1.Text.Trim() != "" && txtPatienName.Tag.ToString().Trim() != "" && txtPatienName.Tag.ToString().Trim() != "0")
                {
                    sFilterPatientWiseReport = sFilterPatientWiseReport + " and rxv.PatientId = '" + txtPatienName.Tag.ToString().Trim() + "' ";
                }
                // Index 1 keeps status 1, index 2 keeps status 0, and index 0 ("All Rx") only
                // excludes status 2.
                if (CmbStatus.SelectedIndex == 1)
                    sFilterPatientWiseReport += " and rxv.status=1 ";
                else if (CmbStatus.SelectedIndex == 2)
                    sFilterPatientWiseReport += " and rxv.status=0 ";
                else
                    sFilterPatientWiseReport += " and rxv.status!=2 ";
                // When an Rx# is entered, the inner fragment is replaced by the Rx search match
                // alone. Hyphens are removed and single quotes doubled, so "12-345" is matched as
                // '12345'. The outer sFilter still applies.
                if (txtRxNo.Text.Trim() != "")
                    sFilterPatientWiseReport = " and rxv.rxsearchid=replace('" + txtRxNo.Text.Trim().Replace("-", "").Replace("'", "''") + "' ,'-','') ";

                // Innermost level, one row per Rx: PatPaid is Total when InsurancePlanId is 0,
                // otherwise Copay. DriverID is DeliveredBy from the latest Rx_Deliverytransaction,
                // or RX_Process.DriverID when there is none. The date is the latest transaction's
                // date when its driver name exists, otherwise RX_Process PickupDate. The middle
                // level groups by patient, driver and date, counting Rx and summing PatPaid. The
                // outer level adds address, state code and driver name, drops blank patient names,
                // and numbers rows by patient, driver and newest date.
                dt = DB.GetData("select row_number() over(order by pt.PName,d.DriverName,convert(datetime,DeliveryDate) desc) as 'SNo',pt.PName Patient,pt.Address+' ' + pt.AddressLine2 Address,pt.City +',  ' + m1.Code+ '  ' + pt.Zip City,pt.Phone," +
                    "TotalRx,PatPaid, UPPER(d.DriverName) DriverName,DeliveryDate from( select COUNT(PatientID) TotalRx,PatientID,DriverID,DeliveryDate,cast(SUM(convert(money,PatPaid)) as decimal(10,2)) PatPaid from " +
                    " ( select rxv.PatientID,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float)  else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid, "+
                   "  case rxv.Dispense_Status   when '9' then '0' when '3' then case isnull((select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc),'')  when '' then (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid ) "+
                " else (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)  end when '4' then '0' when '5' then '0' else '0'"+
          "  end as 'DriverID',     "+
           "     case rxv.Dispense_Status when '3' then  case isnull((SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver   where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)),'')"+
        " when '' then (select top 1 convert(varchar(20),PickupDate,101) from RX_Process where RecordID = rxv.rxid ) else (select top 1 convert(varchar(20),DeliveryDate,101) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) end  else '' end as 'DeliveryDate'  from "+
          " rxv_process rxv  left join  mrxstatus m on rxv.RxStatus = m.ID " +
             " left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID left join rx_Patient pat on rxv.patientID=pat.recordID where isnull(pat.status,'0')!='2'  and rxv.Dispense_Status=3 and rxv.pstatus!=2 " + sFilterPatientWiseReport + " )abc group by PatientID,DriverID,DeliveryDate )pqr " +
             " left outer join RX_Patient pt on pt.RecordID=pqr.PatientID left outer join rx_master m1 ON m1.RecordID = pt.State " +
             " left outer join RX_DeliveryDriver d ON d.RecordID = pqr.DriverID where isnull(pt.pname,'')!='' " + sFilter);
                // Rx-wise query with the same Dispense_Status = 3 restriction and the same two
                // filter fragments, one row per Rx. Delivery Status reads "Delivered By - name"
                // from the latest transaction, or "Delivered By - [ name ] Using Mobile App" from
                // RX_Process when no transaction driver is found. DeliveryDate is PickupDate
                // unless that is empty.
                DataTable dtRxWise = DB.GetData("select ROW_NUMBER() over (order by convert(datetime,pqr.deliverydate) desc,patient,filldate) as 'SNo',Rx#,FillDate,Dispense_Status,RxStatus,Patient,Drug, InsPaid,PatPaid,Total,[Delivery Status],convert(datetime,DeliveryDate) DeliveryDate,DriverID from " +
             " (select rxv.RxPrintId as 'Rx#',convert(datetime,convert(varchar(50),rxv.Fill_Date,101)) as 'FillDate',rxv.dispense_status,m.Shortdesc as 'RxStatus',rxv.PatientName as 'Patient',rxv.Drug_Name as 'Drug',cast(case rxv.InsurancePlanId when 0 then '0.00' else cast(ROUND(convert(money,isnull(rxv.ApprovedByIns,'0.00')),2) as float) end  as decimal(10,2)) as InsPaid,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.RxTotal,'0.00')),2) as float) end as decimal(10,2)) as Total," +
         " case rxv.Dispense_Status   when '9' then '0' when '3' then case isnull((select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc),'')  when '' then (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid ) else (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)  end when '4' then '0' when '5' then '0' else '0'" +
        " end as 'DriverID'," +
    " case rxv.Dispense_Status when '9' then 'Out For Delivery' when '3' then " +
    " case isnull((SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)),'')when '' then " +
        " 'Delivered By - [ ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid )) + ' ] Using Mobile App'" +
        "else 'Delivered By - ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)) end " +
         "  when '4' then 'Non-Delivered' when '5' then 'To Be Delivered'else d.Status end as 'Delivery Status',  " +
         "  case rxv.PickupDate when '' then (select top 1 convert(varchar(20),DeliveryDate) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) else rxv.PickupDate  end as 'DeliveryDate'  from " +
          " rxv_process rxv  left join  mrxstatus m on rxv.RxStatus = m.ID " +
             " left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID left join rx_Patient pat on rxv.patientID=pat.recordID " +
             " where isnull(pat.status,'0')!='2' and rxv.Dispense_Status=3 and rxv.pstatus!=2 " + sFilterPatientWiseReport + " )pqr where isnull(pqr.Patient,'')!='' " + sFilter);
            // Column formatting runs only after binding, because it looks columns up by name and
            // those exist only once the grid is bound.
            if (dt.Rows.Count > 0)
            {
                tabControl1.TabPages[0].Text = "Patient Wise (" + dt.Rows.Count + ")";
                dgvDelivery.DataSource = dt;
                dgvsetting();
            }
            else dgvDelivery.DataSource = null;

            if (dtRxWise.Rows.Count > 0)
            {
                tabControl1.TabPages[1].Text = "Rx Wise (" + dtRxWise.Rows.Count + ")";
                dgvDeliveryRx.DataSource = dtRxWise;
                dgvsettingRx();
            }
            else dgvDeliveryRx.DataSource = null;
            // Each grid has already been cleared above when its table was empty; this block also
            // reports when both are empty.
            if ((dt.Rows.Count + dtRxWise.Rows.Count) <= 0)
            {
                dgvDelivery.DataSource = null;
                dgvDeliveryRx.DataSource = null;
                Validation.v.MsgBox("No Record Found");
            }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + Version + GlobalVariables.ApplicationVersion + Version + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Column names must match the query aliases. An unknown name makes Columns[...] return
        /// null, the next access throws, and the empty catch silently skips the rest of the
        /// formatting.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                //Set DataGridView Setting
                ClsGeneral.DgvSetting(dgvDelivery, false, "PatPaid,TotalRx", "SNo,RxStatus");

                //Set Font for the DataGridView
                dgvDelivery.DefaultCellStyle.Font = new Font(dgvDelivery.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                //Set Column Width for the DataGridView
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


                // "0.00##" shows at least two and at most four decimals: 12.5 shows as "12.50" and
                // 12.3456 shows as "12.3456".
                dgvDelivery.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
            }
            catch { }
        }
        /// <summary>
        /// This is formatting for the Rx-wise grid, under the same rule: a column name that does
        /// not match stops the rest of the formatting without any message.
        /// </summary>
        private void dgvsettingRx()
        {
            try
            {
                //Set DataGridView Setting
                ClsGeneral.DgvSetting(dgvDeliveryRx, false, "Total,InsPaid,PatPaid", "SNo,RxStatus");

                //Set Font for the DataGridView
                dgvDeliveryRx.DefaultCellStyle.Font = new Font(dgvDeliveryRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                //Set Column Width for the DataGridView
                dgvDeliveryRx.Columns["Dispense_status"].Visible = false;
                // DriverID and Dispense_Status come back from the query but are hidden from the
                // grid.
                dgvDeliveryRx.Columns["DriverID"].Visible = false; 
                // If setting the width of 30 throws, the same header change is tried again with a
                // width of 35.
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
                dgvDeliveryRx.Columns["Delivery Status"].Width = 200;
                dgvDeliveryRx.Columns["Patient"].Width = 130;
                dgvDeliveryRx.Columns["Drug"].Width = 140;
                dgvDeliveryRx.Columns["InsPaid"].Width = 60;
                dgvDeliveryRx.Columns["PatPaid"].Width = 60;
                dgvDeliveryRx.Columns["Total"].Width = 60;
                dgvDeliveryRx.Columns["DeliveryDate"].Width = 100;
                // Only Total gets the two-to-four-decimal format; InsPaid and PatPaid keep
                // whatever formatting DgvSetting gives them.
                dgvDeliveryRx.Columns["Total"].DefaultCellStyle.Format = "0.00##";
            }
            catch { }
 
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so a focused button looks the same as a
        /// hovered one. The designer attaches this to all five buttons.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look according to whether it is currently enabled.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exports only the grid on the selected tab, under a file name that matches that
                // tab, and reports progress on progressBar1.
                if (tabControl1.SelectedIndex == 0)
                {
                    if (dgvDelivery.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDelivery, "DeliveredRxReport_PatientWise", progressBar1);
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found");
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
                        Validation.v.MsgBox("Record Not Found");
                    }
                }
                    
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);

                GARLADOR.BLL.Errorlog.WriteError("Delivery Report", System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + Version + GlobalVariables.ApplicationVersion + Version + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Pressing Enter moves focus through the filters: From date, then To date, then patient
        /// type.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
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
        /// <summary>
        /// Pressing Enter here moves focus to the Generate button.
        /// </summary>
        private void cmbDeliveryType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }
        private void DeliveryReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key code 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // SelectedIndex is compared as a string; "-1" means nothing is selected. Every change
            // resets the nursing home to "Select", and Retail (index 1) also disables that combo.
            if (cmbPatientType.SelectedIndex.ToString() != "-1")
            {
                if (cmbPatientType.SelectedIndex.ToString()== "1")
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
        /// <summary>
        /// Sorting is handed to the shared helper, and any error it throws is ignored.
        /// </summary>
        private void dgvDelivery_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDelivery);
            }
            catch
            {
            }
        }


        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Pressing Enter in the Rx# box moves focus to the nursing-home combo.
            if (e.KeyChar == '\r')
            {
                cmbNursingHome.Focus();
            }
        }
      


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // false means print directly through the printer dialog; Preview passes true.
            GetDeliveryReportDriverWise(false);
        }

        /// <summary>
        /// Returns false without building anything when no Generate run has produced patient-wise
        /// rows. The report is bound to dt, the patient-wise table, and never to the Rx-wise table.
        /// </summary>
        public bool GetDeliveryReportDriverWise(bool isPreview)
        {
            try
            {
                if (dt == null) return false;
                if (!(dt.Rows.Count > 0)) return false;
                if (!(dgvDelivery.Rows.Count > 0)) return false;

                Cursor.Current = Cursors.WaitCursor;

                DeliveryReportDriverWiseDS dsReport = new DeliveryReportDriverWiseDS();
                DeliveryReportDriverWise objReport = new DeliveryReportDriverWise();

                // Header data for the pharmacy. Only the first row is used; if the query returns
                // no row, Rows[0] throws, the error is reported, and the method returns false.
                DataTable dtst = DB.GetData("SELECT  r.Name,r.Address as 'Address',r.City+', '+M.Code+' - '+r.Zip as 'City','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'Phone' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");

                crReportDocument = new ReportDocument();

                // The relative path is resolved against the process's current directory.
                crReportDocument.Load("DeliveryReportDriverWise.rpt");
                
                crReportDocument.SetDataSource(dt);
                crReportDocument.SetParameterValue("PhName", dtst.Rows[0]["Name"].ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhAddress", dtst.Rows[0]["Address"].ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhCity", dtst.Rows[0]["City"].ToString().ToUpper().Trim());
                
                try
                {
                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                }
                catch { }
                // The PrintDialog is used only to collect the printer name, copy count and page
                // range; its PrintDocument is never printed. Cancelling the dialog falls through
                // and returns false.
                if (!isPreview)
                {
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    PrintDialog aa = new PrintDialog();
                    aa.Document = pd;
                    aa.AllowSelection = true;
                    aa.AllowSomePages = true;
                    DialogResult Result = aa.ShowDialog();
                    if (Result == DialogResult.OK)
                    {
                        int x = pd.PrinterSettings.Copies;
                        int y = pd.PrinterSettings.FromPage;
                        int z = pd.PrinterSettings.ToPage;
                        string printername = pd.PrinterSettings.PrinterName;
                        try
                        {
                            if (printername != "")
                            {
                                try
                                {
                                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                                }
                                catch { }
                                crReportDocument.PrintOptions.PrinterName = printername;
                                // Passes the dialog's copies and From/To pages straight to
                                // Crystal, with collation turned off.
                                crReportDocument.PrintToPrinter(x, false, y, z);

                            }
                        }
                        catch { }
                        // Returns true once the dialog is confirmed; errors raised while printing
                        // are swallowed by the catch above.
                        return true;
                    }
                }
                else
                { 
                    // The shared viewer's print button is hidden, and isPrinted is reset before
                    // showing the report. The return value is whatever isPrinted holds when
                    // BackGroundPopup returns.
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    return objReportview.isPrinted;
                }
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + Version + GlobalVariables.ApplicationVersion + Version + GlobalVariables.ComputerName);
                return false;
            }
            finally
            {
                // The cursor is reset to Arrow on every path, including the early returns.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            GetDeliveryReportDriverWise(true);
        }
        /// <summary>
        /// Sorting for the Rx-wise grid uses the same shared helper and also ignores errors.
        /// </summary>
        private void dgvDeliveryRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDeliveryRx);
            }
            catch
            {
            }
        }

        #endregion
    }
}
