/*
 * Handles the selection, status-change, signature-attachment and delivered-report actions of the
 * delivery log screen. Clicks on dgvDeliveryRx toggle a per-row select flag. The change-status
 * button then runs each checked row through dgvDeliveryRx_Pop, which opens a ChangeStatus popup
 * for unpaid cash rxs or writes a delivery record directly, and afterwards offers to attach a
 * paper signature and calls genReportOFD. The delivered section turns the filter controls into two
 * SQL queries and fills the patient-wise and rx-wise grids. It keeps the patient-wise table in the
 * dtDelivered field, which printing and preview read later, so genReportD must run before either
 * of them.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GlobalData;
using GARLADOR.BLL;

#endregion

namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {
        #region Event
        /// <summary>
        /// Unchecks every row by writing false to column 0 and paints the BackColor of the select
        /// and SNo cells with the empty color.
        /// </summary>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            //dgvDeliveryRx
            foreach (DataGridViewRow dr in dgvDeliveryRx.Rows)
            {
                dr.Cells[0].Value = false;

                dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
            } 
        }
        /// <summary>
        /// Any click on a data cell flips that row's select value, so a second click restores it; a
        /// null value converts to false and so becomes true. The SelectionBackColor of the select
        /// and SNo cells follows the new state, and focus moves to btnChangeStatus so keyboard
        /// input lands on that button next.
        /// </summary>
        private void dgvDeliveryRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column-header clicks (row -1) and row-header clicks (column -1) are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvDeliveryRx.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDeliveryRx.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvDeliveryRx.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDeliveryRx.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDeliveryRx.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvDeliveryRx.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDeliveryRx.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    btnChangeStatus.Focus();
                    btnChangeStatus.Select();
                }
            }
            catch (Exception exp)
            {
                // Errors are shown to the user and logged with the form and handler names plus
                // pharmacy, application folder, version and computer name for context.
                Validation.v.MsgBox(exp.Message);
                 Errorlog.WriteError("DeliveryLog", "dgvDeliveryRx_CellClick", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Double-clicking any cell outside column 0 processes that one row at once, whether or not
        /// it is checked, and then calls genReportOFD.
        /// </summary>
        private void dgvDeliveryRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > 0 && e.RowIndex > -1)
            {
                dgvDeliveryRx_Pop(e.RowIndex,true);
                genReportOFD();
            }
        }
        /// <summary>
        /// Processes one dgvDeliveryRx row, given by its index. It reads the row's ids, status,
        /// date and driver, and works out whether the rx is unpaid and billed as cash. For such an
        /// rx it opens the ChangeStatus popup with payment required; otherwise it records the
        /// delivery straight away through DB.AddUnDeliveryStatus. Both the double-click handler and
        /// btnChangeStatus_Click call it.
        /// </summary>
        private void dgvDeliveryRx_Pop(int Srno,bool IsGetData)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dr;

                // Each of these columns must exist and hold a value. A missing column or null cell
                // throws, and the catch below reports the error without processing the row.
                string PatId = dgvDeliveryRx.Rows[Srno].Cells["PatientId"].Value.ToString().Trim();
                string Pname = dgvDeliveryRx.Rows[Srno].Cells["Patient"].Value.ToString().Trim();
                string RxNo = dgvDeliveryRx.Rows[Srno].Cells["RxID"].Value.ToString().Trim();
                string PrintRxNo = dgvDeliveryRx.Rows[Srno].Cells["Rx#"].Value.ToString().Trim();
                string CurrentStatus = dgvDeliveryRx.Rows[Srno].Cells["Status"].Value.ToString().Trim();
                string DeliveredDate = dgvDeliveryRx.Rows[Srno].Cells["SentToDeliveryDate"].Value.ToString().Trim();
                string DriverID = dgvDeliveryRx.Rows[Srno].Cells["DriverID"].Value.ToString().Trim();

                //iscashpaid
                bool IsCashPaid = false;
                // Apostrophes in the id are doubled so the value stays inside the SQL literal,
                // e.g. O'1 is sent as 'O''1'.
                dr = DB.GetData("Select PaymentStatus from rx_Process where recordid='" + RxNo.Replace("'", "''") + "'");
                // The rx counts as cash-paid only when its PaymentStatus is 0 and the patient's
                // ChargeAccount is also 0. The patient is queried only when the first check
                // passes, and a charge-account patient or a paid rx takes the direct path below.
                if (ClsGeneral.GetDataField(dr, "PaymentStatus", 0) == "0")
                {
                    dr = DB.GetData("Select ChargeAccount from rx_Patient where recordid='" + PatId.Replace("'", "''") + "'");
                    if (ClsGeneral.GetDataField(dr, "ChargeAccount", 0) == "0")
                    {
                        IsCashPaid = true;
                    }
                }
           
                // An unpaid cash rx gets the ChangeStatus popup with IsPaymentMandatory set, so
                // payment is collected together with the status change; ShowMsg is turned off on
                // it.
                if (IsCashPaid)
                {
                    ChangeStatus Cs = new ChangeStatus();
                    Cs.Pid = PatId;
                    Cs.PName = Pname;
                    Cs.RxNo = RxNo;
                    Cs.PrintRxNo = PrintRxNo;
                    Cs.CurrentStatus = CurrentStatus;
                    Cs.DeliveredDate = DeliveredDate;
                    Cs.DriverID = DriverID;
                    // FormSetting runs before the border style is assigned, so the fixed single
                    // border set next is what the popup keeps.
                    ClsGeneral.FormSetting(Cs);
                    Cs.FormBorderStyle = FormBorderStyle.FixedSingle;
                    Cs.IsPaymentMandatory = IsCashPaid;
                    Cs.ShowMsg = false;
                    ClsGeneral.BackGroundPopup(Cs);
                }
                else
                {
                     // Otherwise the delivery is written directly with status 3, the same
                     // Dispense_Status value genReportD selects as delivered. It uses payment mode
                     // CASH, IsPayMade 0, GlobalVariables.CurrentDate as the delivery date and the
                     // row's driver as DeliveredBy, recorded under GlobalVariables.UserRID and
                     // GlobalVariables.RPH_RecordID.
                     DB db = new DB();
                    db.Patientid = PatId;
                    db.RxNo = RxNo;
                    db.IsPayMade = "0";
                    db.userID = GlobalVariables.UserRID;
                    db.PaymentMode = "CASH";
                    db.Status = "3";
                    db.DeliveryDate = GlobalVariables.CurrentDate;
                    db.DeliveredBy = DriverID;                
                        db.AddUnDeliveryStatus(db, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
                }                              
            }
            catch (Exception exp)
            {
              Validation.v.MsgBox(exp.Message);
              Errorlog.WriteError("DeliveryLog", "dgvDeliveryRx_Pop", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // The cursor is restored even when a query or the popup fails.
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Sorting setup from DgvSortingSetting is best-effort: every exception is swallowed, so a
        /// header click shows no error.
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
        /// <summary>
        /// Same best-effort sorting hook for dgvDelivery.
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
        /// <summary>
        /// Opens the paper-signature attachment screen for the checked rows. GetCheckedDetail is
        /// asked for the RxID of rows checked in the Select column; a blank result shows a message,
        /// returns focus to btnChangeStatus and stops. The screen is loaded into the parent
        /// ProcessRx form, so this form must be hosted by one; otherwise the cast throws and the
        /// catch reports it.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {

                string RxNo = ClsGeneral.GetCheckedDetail(dgvDeliveryRx, "Select", "RxID");
                if (RxNo.Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                  
                      btnChangeStatus.Focus();
                        btnChangeStatus.Select();
                    return;
                }

                Cursor.Current = Cursors.Arrow;
                if (RxNo.Trim() != "")
                {
                    BelmeRix.E_Fax.AttachPaperSignature frm = new BelmeRix.E_Fax.AttachPaperSignature();
                    frm.RxID = RxNo.Trim();
                    ((ProcessRx)ParentForm).LoadForm(frm);                       
                }
                
                // genReportOFD runs after the attachment screen has been loaded.
                genReportOFD();
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "btnAttach_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Applies a status change to each checked row in turn, then offers to attach a paper
        /// signature to those rxs. Each checked row goes through dgvDeliveryRx_Pop, so unpaid cash
        /// rows can raise one ChangeStatus popup each while the other rows are written directly.
        /// </summary>
        private void btnChangeStatus_Click(object sender, EventArgs e)
        {
            try
            {
                string SrNo = ClsGeneral.GetCheckedDetail(dgvDeliveryRx, "Select", "SNo");

                // The warning does not end the handler. With nothing checked, the loop finds no
                // rows and the RxID lookup comes back blank, so only genReportOFD still runs.
                if (SrNo.Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnChangeStatus.Focus();
                    btnChangeStatus.Select();
                }

                Cursor.Current = Cursors.WaitCursor;           
                foreach (DataGridViewRow dr in dgvDeliveryRx.Rows)
                {
                    // Each row has its own catch, so a failure on one row doesn't stop the rest;
                    // dgvDeliveryRx_Pop also catches and reports its own errors.
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                             dgvDeliveryRx_Pop(dr.Index,false);
                        }
                    }
                    catch
                    {

                    }
                }

                // RxIDs are read once after all rows are processed, so the signature prompt
                // appears once for the whole batch.
                string RxNo = ClsGeneral.GetCheckedDetail(dgvDeliveryRx, "Select", "RxID");
                if (RxNo.Trim() != "")
                {
                    // Answering No keeps the status changes already made and skips only the
                    // attachment.
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to attach delivery log in selected rx#?") == DialogResult.Yes)
                    {
                        BelmeRix.E_Fax.AttachPaperSignature frm = new BelmeRix.E_Fax.AttachPaperSignature();
                        frm.RxID = RxNo.Trim();
                        ((ProcessRx)ParentForm).LoadForm(frm);
                    }
                }
                genReportOFD();
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("ChangeDeliveryStatus", "btnChangeStatus_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        #region Delivered
        /// <summary>
        /// Checks the date range before building the delivered report. A From date later than the
        /// To date shows a message and runs no query, while equal dates pass. Focus returns to the
        /// From picker in every case.
        /// </summary>
        private void btnGenReportD_Click(object sender, EventArgs e)
        {
           
            try
            {
                DateTime dt1 = Convert.ToDateTime(dtpFromD.Value);
                DateTime dt2 = Convert.ToDateTime(dtpToD.Value);
                if (DateTime.Compare(dt1, dt2) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    genReportD();
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("DeliveryLog", "btnGenReportD_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            dtpFromD.Focus();
            dtpFromD.Select();
        }
        /// <summary>
        /// Builds and runs the two delivered-rx queries and binds the results to the patient-wise
        /// and rx-wise grids. Conditions go into two strings. AddFilter is placed inside the inner
        /// selects and can use rxv columns; addedFilter is appended to the outer where clause and
        /// uses the pqr alias, which both queries expose with DeliveryDate and DriverID. The
        /// patient-wise table is kept in dtDelivered for printing, and the rx-wise table is bound
        /// only to its grid.
        /// </summary>
        private void genReportD()
        {
            try
            {
                // Tab titles are reset to zero counts first, so a failed or empty run doesn't
                // leave the previous counts showing.
                tabControl4.TabPages[0].Text = "Patient Wise (0)";
                tabControl4.TabPages[1].Text = "Rx Wise (0)";
                string addedFilter = "";
                // Default window: fill dates from 18 months before From up to 4 months after To,
                // so a one-month range scans 23 months of fills. Style 101 turns a datetime into
                // mm/dd/yyyy text and back, which drops the time so whole days are compared.
                string AddFilter = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFromD.Value.AddMonths(-18).ToString("MM/dd/yyyy") + "')" +
                                            " and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'" + dtpToD.Value.AddMonths(4).ToString("MM/dd/yyyy") + "') ";
                // Date filter choice: index 2 replaces the window with exact send-to-mobile dates,
                // and index 1 with exact fill dates. Index 0 keeps the wide fill window and
                // filters on the delivery date in the outer query, and any other index keeps only
                // the wide window.
                if (cmbDateFilterD.SelectedIndex == 2)
                {
                    AddFilter = " and convert(datetime,convert(varchar(15),SendToMobileDate,101)) >= convert(datetime,'" + dtpFromD.Value.ToString("MM/dd/yyyy") + "')" +
                                          " and convert(datetime,convert(varchar(15),SendToMobileDate,101)) <= convert(datetime,'" + dtpToD.Value.ToString("MM/dd/yyyy") + "') ";
                }
                else if (cmbDateFilterD.SelectedIndex == 0)
                {
                    // DeliveryDate exists only after the inner select computes it, as text, so it
                    // is converted to datetime, cut to the date and compared; that is why this
                    // condition goes into addedFilter.
                    addedFilter = " and convert(datetime,convert(varchar(20),convert(datetime,pqr.DeliveryDate),101)) >= convert(datetime,'" + dtpFromD.Value.ToString("MM/dd/yyyy") + "')" +
                                            " and convert(datetime,convert(varchar(20),convert(datetime,pqr.DeliveryDate),101)) <= convert(datetime,'" + dtpToD.Value.ToString("MM/dd/yyyy") + "') ";

                }
                else if (cmbDateFilterD.SelectedIndex == 1)
                {
                    AddFilter = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFromD.Value.ToString("MM/dd/yyyy") + "')" +
                                            " and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'" + dtpToD.Value.ToString("MM/dd/yyyy") + "') ";

                }
                // Index 0 of each combo adds no condition. The driver is matched on the computed
                // pqr.DriverID, which is the newest delivery transaction's DeliveredBy or, when
                // there is none, the process record's driver.
                if (cmbDriverD.SelectedIndex > 0)
                {
                    addedFilter = addedFilter + " and pqr.DriverID = '" + cmbDriverD.SelectedValue.ToString().Replace("'", "''") + "'";
                }

                // Patient type 1 keeps patients with NursingID 0 and type 2 keeps those with any
                // other NursingID. A nursing home chosen below adds an exact NursingID condition
                // on top.
                if (cmbPatientTypeD.SelectedIndex > 0)
                {
                    if (cmbPatientTypeD.SelectedIndex == 1)
                        AddFilter += " and rxv.NursingID = 0 ";
                    else if (cmbPatientTypeD.SelectedIndex == 2)
                        AddFilter += " and rxv.NursingID != 0 ";
                }
                if (cmbNursingHomeD.SelectedIndex > 0)
                {
                    AddFilter = AddFilter + " and rxv.NursingID = '" + cmbNursingHomeD.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                // The patient filter needs both typed text and a Tag holding an id that is neither
                // blank nor 0; text alone adds nothing. A null Tag throws, and the report is
                // abandoned through the catch.
                if (txtPatienNameD.TextBox1.Text.Trim() != "" && txtPatienNameD.Tag.ToString().Trim() != "" && txtPatienNameD.Tag.ToString().Trim() != "0")
                {
                    AddFilter = AddFilter + " and rxv.PatientId = '" + txtPatienNameD.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }
                // Status choices 1 and 2 select rxv.status 1 and 0; with neither chosen, only rows
                // with status 2 are left out.
                if (CmbStatusD.SelectedIndex == 1)
                    AddFilter += " and rxv.status=1 ";
                else if (CmbStatusD.SelectedIndex == 2)
                    AddFilter += " and rxv.status=0 ";
                else
                    AddFilter += " and rxv.status!=2 ";

                // An rx number replaces AddFilter instead of appending to it, which drops every
                // date, patient type, nursing home, patient and status condition built above. The
                // addedFilter conditions on delivery date and driver still apply. Dashes are
                // removed first, e.g. 12-345 becomes 12345 and is compared unquoted, while
                // non-numeric input is quoted with apostrophes doubled.
                if (txtRxNoD.Text.Trim() != "")
                {
                    string RxSearch = txtRxNoD.Text.Trim().Replace("-", "");
                    long RxSearchNo;
                    if (long.TryParse(RxSearch, out RxSearchNo))
                        AddFilter = " and rxv.rxsearchid=replace(" + RxSearchNo + " ,'-','') ";
                    else
                        AddFilter = " and rxv.rxsearchid=replace('" + RxSearch.Replace("'", "''") + "' ,'-','') ";
                }
               
                // Patient-wise query, inner to outer. Each delivered rx (Dispense_Status 3,
                // pstatus not 2, patient status not 2) gets PatPaid: Total when InsurancePlanId is
                // 0, Copay otherwise, rounded to cents. It gets a DriverID from the newest
                // Rx_Deliverytransaction row (highest ID), or from RX_Process when there is none.
                // Its DeliveryDate is that transaction's date, or RX_Process.PickupDate when no
                // driver name is found. Rows are grouped by patient, driver and date into TotalRx
                // and a PatPaid sum, then joined to patient, state code and driver, dropping rows
                // without a patient name.
                dtDelivered = DB.GetData("select row_number() over(order by pt.PName,d.DriverName,convert(datetime,DeliveryDate) desc) as 'SNo',pt.PName Patient,pt.Address+' ' + pt.AddressLine2 Address,pt.City +',  ' + m1.Code+ '  ' + pt.Zip City,pt.Phone,TotalRx,PatPaid, UPPER(d.DriverName) DriverName,DeliveryDate from"
                                        +"( select COUNT(PatientID) TotalRx,PatientID,DriverID,DeliveryDate,cast(SUM(convert(money,PatPaid)) as decimal(10,2)) PatPaid from"
                                        + " (select rxv.PatientID,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) " 
                                        + " else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,"
                                        + " case rxv.Dispense_Status when '9' then '0'"
                                        + " when '3' then case isnull((select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc),'') " 
                                        + " when '' then (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid )" 
                                        + " else (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) " 
                                        + " end when '4' then '0' when '5' then '0' else '0' end  as 'DriverID',"
                                        + " case rxv.Dispense_Status when '3' then " 
                                        + " case isnull((SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  "
                                        + " where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)),'') "
                                        + " when '' then (select top 1 convert(varchar(20),PickupDate,101) from RX_Process where RecordID = rxv.rxid ) "
                                        + " else (select top 1 convert(varchar(20),DeliveryDate,101) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) end "
                                        + " else '' end as 'DeliveryDate' "
                                        + " from rxv_process rxv "
                                        + " left join  mrxstatus m on rxv.RxStatus = m.ID "
                                        + " left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID "
                                        + " left join rx_Patient pat on rxv.patientID=pat.recordID where isnull(pat.status,'0')!='2' "
                                        + " and rxv.Dispense_Status=3 and rxv.pstatus!=2 " + AddFilter + ")abc "
                                        + " group by PatientID,DriverID,DeliveryDate"
                                        + " )pqr "
                                        + " left outer join RX_Patient pt on pt.RecordID=pqr.PatientID "
                                        + " left outer join rx_master m1 ON m1.RecordID = pt.State"
                                        + " left outer join RX_DeliveryDriver d ON d.RecordID = pqr.DriverID"                  
                                        + " where isnull(pt.pname,'')!='' " + addedFilter);



                    // Rx-wise query, one row per delivered rx. InsPaid is 0 without a plan and
                    // ApprovedByIns otherwise; Total is Total without a plan and RxTotal
                    // otherwise. Delivery Status reads 'Delivered By - name' from the newest
                    // transaction, or 'Delivered By - [ name ] Using Mobile App' with the
                    // RX_Process driver when no transaction driver name is found. DeliveryDate is
                    // PickupDate unless that is empty, else the newest transaction's date. SNo
                    // orders by delivery date newest first, then patient and fill date.
                    DataTable dt = DB.GetData("select ROW_NUMBER() over (order by convert(datetime,pqr.deliverydate) desc,patient,filldate) as 'SNo',Rx#,FillDate,Dispense_Status,RxStatus,Patient,Drug, InsPaid,PatPaid,Total,[Delivery Status],convert(datetime,DeliveryDate) DeliveryDate,DriverID from "
                                        + " (select rxv.RxPrintId as 'Rx#',convert(datetime,convert(varchar(50),rxv.Fill_Date,101)) as 'FillDate',rxv.dispense_status,m.Shortdesc as 'RxStatus',rxv.PatientName as 'Patient',rxv.Drug_Name as 'Drug',"
                                        + "cast(case rxv.InsurancePlanId when 0 then '0.00' else cast(ROUND(convert(money,isnull(rxv.ApprovedByIns,'0.00')),2) as float) end  as decimal(10,2)) as InsPaid,"
                                        + "cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,"
                                        +"cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.RxTotal,'0.00')),2) as float) end as decimal(10,2)) as Total,"
                                        + " case rxv.Dispense_Status when '9' then '0'  when '3' then case isnull((select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc),'')  when '' then (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid ) " 
                                        + " else (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) end when '4' then '0' when '5' then '0' else '0' end " 
                                        + " as 'DriverID',case rxv.Dispense_Status when '9' then 'Out For Delivery' when '3' then " 
                                        + " case isnull((SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver " 
                                        + " where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)),'')"
                                        + "when '' then  'Delivered By - [ ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver "
                                        + " where recordid  in (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid )) + ' ] Using Mobile App'"
                                        + "else 'Delivered By - ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver "
                                        + " where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)) end " 
                                        + "  when '4' then 'Non-Delivered' when '5' then 'To Be Delivered'else d.Status end as 'Delivery Status',"
                                        + "  case rxv.PickupDate when '' then (select top 1 convert(varchar(20),DeliveryDate) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) else rxv.PickupDate  end as 'DeliveryDate' "
                                        + " from rxv_process rxv "
                                        + " left join  mrxstatus m on rxv.RxStatus = m.ID"
                                        + " left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID"
                                        + " left join rx_Patient pat on rxv.patientID=pat.recordID "
                                        + " where isnull(pat.status,'0')!='2' and rxv.Dispense_Status=3 and rxv.pstatus!=2 " + AddFilter + " )pqr "
                                        + " where isnull(pqr.Patient,'')!='' " + addedFilter);




                    // A grid is bound and styled only when its table has rows; an empty table
                    // clears that grid and leaves its tab title at 0.
                    if (dtDelivered.Rows.Count > 0)
                    {

                        tabControl4.TabPages[0].Text = "Patient Wise (" + dtDelivered.Rows.Count + ")";
                        //Patient Wise
                        dgvDeliveryD.DataSource = dtDelivered;
                        dgvsettingD();
                    }
                    else
                    {
                        dgvDeliveryD.DataSource = null;
                    }

                    if (dt.Rows.Count > 0)
                    {
                        tabControl4.TabPages[1].Text = "Rx Wise (" + dt.Rows.Count + ")";
                        //Rx Wise
                        dgvDeliveryRxD.DataSource = dt;
                        dgvsettingRxD();
                    }
                    else
                    {
                        dgvDeliveryRxD.DataSource = null;
                    }
                    // The message appears only when both tables are empty; a single empty tab gets
                    // no message.
                    if (dtDelivered.Rows.Count + dt.Rows.Count <= 0)
                    {

                        dgvDeliveryD.DataSource = null;
                        dgvDeliveryRxD.DataSource = null;
                        Validation.v.MsgBox("No Record Found");
                    }
                }
                
            
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("DeliveryLog", "genReport", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Styles the patient-wise grid after binding. The column names must match the aliases of
        /// the patient-wise query; if one is missing, the exception is swallowed and the remaining
        /// widths and the format are skipped.
        /// </summary>
        private void dgvsettingD()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDeliveryD, false, "PatPaid,TotalRx", "SNo,RxStatus");

                dgvDeliveryD.DefaultCellStyle.Font = new Font(dgvDeliveryD.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvDeliveryD.Columns["SNo"].Width = 35;
                dgvDeliveryD.Columns["SNo"].HeaderText = "";
                dgvDeliveryD.Columns["Patient"].Width = 200;
                dgvDeliveryD.Columns["Address"].Width = 320;
                dgvDeliveryD.Columns["City"].Width = 200;

                dgvDeliveryD.Columns["Phone"].Width = 80;
                dgvDeliveryD.Columns["TotalRx"].Width = 80;
                dgvDeliveryD.Columns["PatPaid"].Width = 70;
                dgvDeliveryD.Columns["DriverName"].Width = 120;
                dgvDeliveryD.Columns["DeliveryDate"].Width = 120;

                // The 0.00## format shows two to four decimals, e.g. 5 as 5.00 and 1.2345 as
                // 1.2345.
                dgvDeliveryD.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";

            }
            catch
            { }
        }
        /// <summary>
        /// Styles the rx-wise grid and hides its dispense status and DriverID columns. As above, a
        /// missing column ends the styling without any message.
        /// </summary>
        private void dgvsettingRxD()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDeliveryRxD, false, "Total,InsPaid,PatPaid", "SNo,RxStatus");
                dgvDeliveryRxD.DefaultCellStyle.Font = new Font(dgvDeliveryRxD.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvDeliveryRxD.Columns["Dispense_status"].Visible = false;
                dgvDeliveryRxD.Columns["DriverID"].Visible = false;
                try
                {
                    dgvDeliveryRxD.Columns["SNo"].Width = 30;
                    dgvDeliveryRxD.Columns["SNo"].HeaderText = "";
                }
                catch
                {
                    dgvDeliveryRxD.Columns["SNo"].Width = 35;
                    dgvDeliveryRxD.Columns["SNo"].HeaderText = "";
                }
                dgvDeliveryRxD.Columns["Rx#"].Width = 60;
                dgvDeliveryRxD.Columns["FillDate"].Width = 70;
                dgvDeliveryRxD.Columns["RxStatus"].Width = 50;
                dgvDeliveryRxD.Columns["RxStatus"].HeaderText = "RxS";
                dgvDeliveryRxD.Columns["Delivery Status"].Width = 200;


                dgvDeliveryRxD.Columns["Patient"].Width = 130;
                dgvDeliveryRxD.Columns["Drug"].Width = 140;                 
                dgvDeliveryRxD.Columns["InsPaid"].Width = 60;
                dgvDeliveryRxD.Columns["PatPaid"].Width = 60;
                dgvDeliveryRxD.Columns["Total"].Width = 60;

                dgvDeliveryRxD.Columns["DeliveryDate"].Width = 100;

                // Only Total gets the 0.00## format here; InsPaid and PatPaid keep whatever
                // DgvSetting gave them.
                dgvDeliveryRxD.Columns["Total"].DefaultCellStyle.Format = "0.00##";
            }
            catch
            { }
        }
        /// <summary>
        /// Sends the patient-wise report straight to a printer chosen in the print dialog.
        /// </summary>
        private void btnPrintD_Click(object sender, EventArgs e)
        {
            GetDeliveryReportDriverWiseD(false);
        }
        /// <summary>
        /// Shows the patient-wise report in the viewer instead of printing it.
        /// </summary>
        private void btnPreviewD_Click(object sender, EventArgs e)
        {
            GetDeliveryReportDriverWiseD(true);
        }
        /// <summary>
        /// Prints or previews the patient-wise delivery report from dtDelivered, so genReportD must
        /// have filled it and the grid must show rows; otherwise this returns false at once. A
        /// confirmed print dialog returns true, and a preview returns isPrinted as it stands after
        /// BackGroundPopup returns. A cancelled dialog or any error returns false.
        /// </summary>
        public bool GetDeliveryReportDriverWiseD(bool isPreview)
        {
            try
            {
                Reportview isPrintConfirm = new Reportview();
                if (dtDelivered == null) return false;
                if (!(dtDelivered.Rows.Count > 0)) return false;
                if (!(dgvDeliveryD.Rows.Count > 0)) return false;
                Cursor.Current = Cursors.WaitCursor;
                ReportDocument RptDoc;

                BelmeRix.DeliveryReportDriverWiseDS ds = new BelmeRix.DeliveryReportDriverWiseDS();
                BelmeRix.DeliveryReportDriverWise rptFile = new BelmeRix.DeliveryReportDriverWise();

                // Pharmacy header values come from the first row only; with no pharmacy row, the
                // Rows[0] access throws and the method returns false through the catch.
                DataTable Pharmacy = DB.GetData("SELECT  r.Name,r.Address as 'Address',r.City+', '+M.Code+' - '+r.Zip as 'City','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'Phone' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");

                RptDoc = new ReportDocument();
                // The report file is loaded by relative path, so it is resolved against the
                // process's current directory.
                RptDoc.Load("DeliveryReportDriverWise.rpt");
                // The data comes from dtDelivered, the table bound to the patient-wise grid,
                // rather than from the grid's cells.
                RptDoc.SetDataSource(dtDelivered);

                RptDoc.SetParameterValue("PhName", Pharmacy.Rows[0]["Name"].ToString().ToUpper().Trim());
                RptDoc.SetParameterValue("PhAddress", Pharmacy.Rows[0]["Address"].ToString().ToUpper().Trim());
                RptDoc.SetParameterValue("PhCity", Pharmacy.Rows[0]["City"].ToString().ToUpper().Trim());


                try
                {
                    // Setting the paper size is best-effort; a failure is ignored and the report
                    // still goes ahead.
                    RptDoc.PrintOptions.PaperSize = PaperSize.PaperLetter;
                }
                catch
                { }
                if (!isPreview)
                {

                    // This PrintDocument only carries the dialog's choices; its printer, copy
                    // count and page range are then passed to the report's PrintToPrinter.
                    System.Drawing.Printing.PrintDocument MyPrintDocument = new System.Drawing.Printing.PrintDocument();
                    System.Windows.Forms.PrintDialog dialog1 = new System.Windows.Forms.PrintDialog();
                    dialog1.Document = MyPrintDocument;
                    dialog1.AllowSelection = true;
                    dialog1.AllowSomePages = true;

                    DialogResult result = dialog1.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        int copies = MyPrintDocument.PrinterSettings.Copies;
                        int fromPage = MyPrintDocument.PrinterSettings.FromPage;
                        int toPage = MyPrintDocument.PrinterSettings.ToPage;
                        string printer = MyPrintDocument.PrinterSettings.PrinterName;
                        try
                        {
                            // An empty printer name skips printing but still returns true below.
                            if (printer != "")
                            {
                                try
                                {
                                    RptDoc.PrintOptions.PaperSize = PaperSize.PaperLetter;
                                }
                                catch
                                { }
                                RptDoc.PrintOptions.PrinterName = printer;
                                // Collation is off; a page range left at 0 to 0 makes Crystal
                                // Reports print every page.
                                RptDoc.PrintToPrinter(copies, false, fromPage, toPage);
                            }
                        }
                        catch
                        { }
                        // True is returned once the dialog is confirmed, even if printing threw
                        // inside the empty catch above.
                        return true;
                    }

                }

                else
                {
                    // The preview hides the viewer's print button and resets isPrinted before
                    // showing, so the returned value reflects only what the Reportview form sets
                    // while it is shown.
                    isPrintConfirm.Rpt.ReportSource = RptDoc;
                    isPrintConfirm.isPrinted = false;
                    isPrintConfirm.Rpt.ShowPrintButton = false;
                    isPrintConfirm.Rpt.Show();
                    ClsGeneral.BackGroundPopup(isPrintConfirm);
                    return isPrintConfirm.isPrinted;
                }
                return false;
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("DeliveryLog", "GetDeliveryReportDriverWise", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        } 
        /// <summary>
        /// Exports the grid on the visible tab, patient-wise for tab 0 and rx-wise for tab 1, each
        /// under its own export name with progressBar1 showing progress; an empty grid shows a
        /// message instead.
        /// </summary>
        private void btnExportD_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (tabControl4.SelectedIndex == 0)
                {
                    if (dgvDeliveryD.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDeliveryD, "DeliveredRxLog_PatientWise", progressBar1);
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found");
                    }
                }
                else if (tabControl4.SelectedIndex == 1)
                {
                    if (dgvDeliveryRxD.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDeliveryRxD, "DeliveredRxLog_RxWise", progressBar1);
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found");
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("DeliveryLog", "btnExportD_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Same best-effort sorting hook for the rx-wise delivered grid.
        /// </summary>
        private void dgvDeliveryRxD_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDeliveryRxD);
            }
            catch
            {

            }
        }
        #endregion
        #endregion
    }
}
