/*
 * Runs a two-tab vaccination screen. The first tab lists pending sign-up records kept in the local
 * Rx_VaccEasy table. Refresh pulls new rows from a remote web service into that table and deletes
 * them remotely. Generate lists rows created in the chosen date range whose VaccineStatus is unset
 * or zero, a double-click opens a detail popup, and Delete marks checked rows so they drop out of
 * the list. The second tab lists filled prescriptions for vaccine drugs by fill date, exports
 * them, and sends each checked row to CAIR as an HL7 VXU message inside a SOAP envelope. The
 * grids' Select checkbox cells carry the user's choice from clicks to the button handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Ports;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.IO;
using System.Xml;
using System.Net.Security;

namespace BelmeRix.Administration
{
    public partial class VaccEasy : Form
    {
        /// <summary>
        /// Scratch result of the last Controls.Find call in the focus handlers. Only its first
        /// element is used, and each Enter or Leave overwrites it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// User rights are checked before InitializeComponent. The designer controls and their
        /// event wiring therefore exist only for users the check accepts.
        /// </summary>
        public VaccEasy()
        {
            try
            {
                // Tag holds the boxed bool from CheckUserRights, and the cast on the next line
                // depends on it being a bool.
                Tag = CheckUserRights();
                {
                    // On refusal the form is closed before InitializeComponent ever runs, so a
                    // refused form has no controls and no handlers attached.
                    if ((bool)Tag == false)
                        Close();
                    else
                    {
                        InitializeComponent();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception during the check or the layout is shown to the user and also
                // written to the error log. The log entry carries the pharmacy name, a testing
                // flag and an application-folder/version/computer label.
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VaccEasy", "VaccEasy", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Rights level text returned by GetUserRights in CheckUserRights. Only the values
        /// FullAccess and ReadOnly are acted on.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Returns true for FullAccess or ReadOnly, and false for any other value or for any
        /// exception. A refusal shows its own message before returning, so the constructor only has
        /// to close the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("533");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                // ReadOnly still opens the form, but with the form disabled every child control
                // inherits the disabled state. Nothing can be generated, deleted, exported or
                // sent. This runs before InitializeComponent, so it also covers controls that are
                // added later.
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VaccEasy", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }


        /// <summary>
        /// Highlights the control that receives focus. The sender is looked up again by Name
        /// through all nested containers (second argument true). If two controls shared a name, the
        /// first match would be coloured, which might not be the sender.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (this.Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal background when focus leaves, using the same name lookup as
        /// obj_KeyDown_Enter.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }

        /// <summary>
        /// Form Load sets the defaults and fills both grids. Setting cmbSelectionOption to index 0
        /// raises its SelectedIndexChanged, which clears the selection on a grid that is still
        /// empty. Both date ranges start at the day before CurrentDate and end at CurrentDate.
        /// </summary>
        private void UserActivity_Load(object sender, EventArgs e)
        {
            try
            {
                cmbSelectionOption.SelectedIndex = 0;
                cmbVaccStatus.SelectedIndex = 1;
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;

                dtpFromVaccComp.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                dtpToDateVaccComp.Value = GlobalData.GlobalVariables.CurrentDate;

                dtpFrom.Focus();
                dtpFrom.Select();

                // ShowMsg is false, so an empty range at startup shows no No Record Found box. The
                // empty catch below also hides any failure while loading.
                GenerateReport(false);
                GenerateReportCompletedVaccine(false);
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Re-runs the pending query with the current From and To dates and reports an empty result
        /// to the user.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            GenerateReport(true);
        }

        /// <summary>
        /// Fills dgvSearch with pending sign-ups. A row qualifies when VaccineStatus is null or 0
        /// and its createddate, cut to the day by the style 101 conversion, lies between the two
        /// picker dates inclusive. Example: with From and To set to the same day, a record created
        /// late that evening still matches, because its time part is dropped before the comparison.
        /// </summary>
        private void GenerateReport(bool ShowMsg)
        {
            try
            {
                String SearchCondn = " where isnull(VaccineStatus,0)=0 and convert(datetime, convert(varchar(20),createddate,101))  between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')";

                // SNo numbers the rows from the highest RecordID down, so the newest sign-up is 1.
                // The constant 'V' View column is hidden further below.
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by recordid desc) SNo,RecordID,ltrim(rtrim(LName+','+FName+' '+MName)) Patient,Address,City,State,Zip,DOB,Gender, Phone,Mobile,Email,ScheduleDate,ScheduleTime,Remark,'V' as 'View' from Rx_VaccEasy " + SearchCondn);

                dgvSearch.DataSource = dt;
                // The query returns no Select column, so the Select settings below depend on
                // DgvSetting supplying one. If it does not, the column indexer throws and the
                // catch shows the message.
                GARLADOR.ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo,Select,View");
                // RecordID stays in the grid, hidden, because the double-click and Delete handlers
                // read it from the row.
                dgvSearch.Columns["RecordID"].Visible = false;
                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";

                dgvSearch.Columns["SNo"].Width = 35;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Patient"].Width = 100;
                dgvSearch.Columns["Address"].Width = 100;
                dgvSearch.Columns["City"].Width = 80;
                dgvSearch.Columns["State"].Width = 50;
                dgvSearch.Columns["Zip"].Width = 40;
                dgvSearch.Columns["DOB"].Width = 70;
                dgvSearch.Columns["Gender"].Width = 50;
                dgvSearch.Columns["Phone"].Width = 70;
                dgvSearch.Columns["Mobile"].Width = 70;
                dgvSearch.Columns["Email"].Width = 80;
                dgvSearch.Columns["ScheduleDate"].Width = 100;
                dgvSearch.Columns["ScheduleTime"].Width = 100;
                dgvSearch.Columns["Remark"].Visible = false;

                dgvSearch.Columns["View"].Width = 20;
                dgvSearch.Columns["View"].Visible = false;


                // Zero rows only produce a message when ShowMsg is true, which is the case only
                // for the Generate button.
                if (dt.Rows.Count <= 0)
                {
                    if (ShowMsg)
                        GARLADOR.Validation.v.MsgBox("No Record Found.");
                }
                // Focus returns to the From picker so the next range can be entered directly.
                dtpFrom.Focus();
                dtpFrom.Select();
            }
            catch (Exception ex)
            {
                // Failures here are shown to the user but not written to the error log.
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Fills dgvVaccComplete with filled prescriptions of vaccine drugs whose Fill_Date day
        /// falls within the second tab's range. Patient, state code, drug and dispensing user come
        /// from left outer joins, but the where clause on dr.Vaccine=1 drops any row without a
        /// matching drug. The column aliases here are the names btnSendToCAIR_Click reads from the
        /// grid, so renaming one breaks the send.
        /// </summary>
        private void GenerateReportCompletedVaccine(bool ShowMsg)
        {
            try
            {
                String SearchCondn = " and convert(datetime, convert(varchar(20),rx.Fill_Date,101)) between convert(datetime,'" + dtpFromVaccComp.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpToDateVaccComp.Value.ToString("MM/dd/yyyy") + "')";

                // Sex maps the stored gender code to M or F, and anything else, including null, to
                // U. County, Race, Ethnicity, VisPubDate, InjSite, InjRoute, Eligibility and
                // RiskFactor are empty literals. They show as blank columns, and the route and
                // site sent to CAIR are empty strings. Dates become MM/dd/yyyy text through style
                // 101.
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select rx.RecordID,rx.PatientID,pt.LName LastName,pt.FName FirstName,convert(varchar(20),pt.DOB,101) DOB, case pt.Gender when 879 then 'M' when 878 then 'F' else 'U' end as Sex,(pt.Address + ' ' + pt.AddressLine2) StreetAddress,pt.City,m1.Code State,pt.Zip  ZipCode,'' County,pt.Phone, '' Race,'' Ethnicity,convert(varchar(20),rx.Fill_Date,101) DateGiven,dr.Drug_Name Vaccine,dr.Manufacturer Manufacturer,dr.Lot LotNumber,dr.NDC_ProductID  NDC,convert(varchar(20),rx.Refill_Exp_Date,101) VaccExpDate,'' VisPubDate,'' InjSite,'' InjRoute ,'' Eligibility,'' RiskFactor, rph.Username GivenBy,rph.Rph_Initials GivenByInitail from RX_Process rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID left outer join RX_Master m1 on m1.RecordID=pt.State left outer join rx_drug dr on dr.RecordID=rx.DrugId left outer join RX_User rph on rph.RecordID=rx.RphID where dr.Vaccine=1 " + SearchCondn);

                dgvVaccComplete.DataSource = dt;
                GARLADOR.ClsGeneral.DgvSetting(dgvVaccComplete, true, "", "SNo,Select,View");
                // Both scroll bars are enabled because the full column set is wider than the grid.
                dgvVaccComplete.ScrollBars = ScrollBars.Both;
                // RecordID and PatientID are hidden but still present, because the CAIR send reads
                // them as the order and patient identifiers.
                dgvVaccComplete.Columns["RecordID"].Visible = false;
                dgvVaccComplete.Columns["PatientID"].Visible = false;
                dgvVaccComplete.Columns["Select"].Width = 20;
                dgvVaccComplete.Columns["Select"].HeaderText = "";
                try
                {
                    dgvVaccComplete.Columns["LastName"].Width = 70;
                }
                catch
                {
                }
                dgvVaccComplete.Columns["LastName"].Width = 50;
                dgvVaccComplete.Columns["FirstName"].Width = 50;
                dgvVaccComplete.Columns["DOB"].Width = 60;
                dgvVaccComplete.Columns["Sex"].Width = 30;
                dgvVaccComplete.Columns["StreetAddress"].Width = 70;
                dgvVaccComplete.Columns["City"].Width = 50;
                dgvVaccComplete.Columns["State"].Width = 35;
                dgvVaccComplete.Columns["ZipCode"].Width = 35;

                dgvVaccComplete.Columns["County"].Width = 20;
                dgvVaccComplete.Columns["Phone"].Width = 50;
                dgvVaccComplete.Columns["Race"].Width = 20;
                dgvVaccComplete.Columns["Ethnicity"].Width = 20;
                dgvVaccComplete.Columns["DateGiven"].Width = 65;
                dgvVaccComplete.Columns["Vaccine"].Width = 90;
                dgvVaccComplete.Columns["Manufacturer"].Width = 50;

                dgvVaccComplete.Columns["LotNumber"].Width = 50;
                dgvVaccComplete.Columns["NDC"].Width = 70;
                dgvVaccComplete.Columns["VaccExpDate"].Width = 30;
                dgvVaccComplete.Columns["VisPubDate"].Width = 20;
                dgvVaccComplete.Columns["InjSite"].Width = 20;
                dgvVaccComplete.Columns["InjRoute"].Width = 20;
                dgvVaccComplete.Columns["Eligibility"].Width = 20;
                dgvVaccComplete.Columns["RiskFactor"].Width = 20;
                dgvVaccComplete.Columns["GivenBy"].Width = 70;
                dgvVaccComplete.Columns["GivenByInitail"].Width = 70;



                // As on the first tab, an empty result is reported only when the Generate button
                // called this method.
                if (dt.Rows.Count <= 0)
                {
                    if (ShowMsg)
                        GARLADOR.Validation.v.MsgBox("No Record Found.");
                }
                // Focus returns to this tab's From picker after each load.
                dtpFromVaccComp.Focus();
                dtpFromVaccComp.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// btnExit is also the form's CancelButton, so pressing Escape reaches this same Close
        /// call.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling, so tabbing onto a button and
        /// hovering over it look the same.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            btnPrintLog_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing keyboard focus restores the button through the same path as the mouse leaving it.
        /// </summary>
        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            btnPrintLog_MouseLeave(sender, e);
        }

        /// <summary>
        /// The cast to Button holds because the designer wires these handlers only to buttons.
        /// </summary>
        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// On leave, the button is restyled according to its current Enabled value rather than
        /// being forced to one fixed look.
        /// </summary>
        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] {(Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Only pulls new sign-ups into the local table. dgvSearch is not reloaded here, so newly
        /// pulled rows appear after the next Generate.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetVaccEasyData();
        }

        /// <summary>
        /// Copies this pharmacy's sign-up rows from the remote store into the local rx_vacceasy
        /// table, then deletes each copied row remotely. The SQL text, a user label and a password
        /// are each passed through EncodePassword before the web call. A null table, or any
        /// exception outside the row loop, ends the pull silently.
        /// </summary>
        public void GetVaccEasyData()
        {
            try
            {
                // Remote rows are selected by the pharmacy's NCPDP value, which is appended to the
                // statement without quotes.
                System.Data.DataTable dt1 = new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(GARLADOR.ClsGeneral.EncodePassword("Select * from VaccEasy where NCPDP=" + GlobalData.GlobalVariables.PharmacyNCPDP + ";"), GARLADOR.ClsGeneral.EncodePassword("LtcRxRefill"), GARLADOR.ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                
                if (dt1 != null)
                {
                    GARLADOR.MemoryManagement.FlushMemory();
                    // Each row is handled in its own try. A row whose field reads or local insert
                    // throw is skipped with continue. Because the remote delete comes after the
                    // insert, that row stays on the server and a later refresh pulls it again.
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        try
                        {
                            // Every value has its single quotes removed because the insert places
                            // each value between single quotes. Names, contact, insurance and
                            // schedule fields are also upper-cased, while the question answers,
                            // FirstDose and SigDate keep their case.
                            String ServerId = dt1.Rows[i]["RecordID"].ToString().Replace("'", "").Trim();

                            String LName = dt1.Rows[i]["LName"].ToString().Replace("'", "").ToUpper().Trim();
                            String FName = dt1.Rows[i]["FName"].ToString().Replace("'", "").ToUpper().Trim();
                            String MName = dt1.Rows[i]["MName"].ToString().Replace("'", "").ToUpper().Trim();
                            String Address = dt1.Rows[i]["Address"].ToString().Replace("'", "").ToUpper().Trim();
                            String City = dt1.Rows[i]["City"].ToString().Replace("'", "").ToUpper().Trim();
                            String State = dt1.Rows[i]["State"].ToString().Replace("'", "").ToUpper().Trim();
                            String Zip = dt1.Rows[i]["Zip"].ToString().Replace("'", "").ToUpper().Trim();
                            String DOB = dt1.Rows[i]["DOB"].ToString().Replace("'", "").ToUpper().Trim();
                            String Gender = dt1.Rows[i]["Gender"].ToString().Replace("'", "").ToUpper().Trim();
                            String Phone = dt1.Rows[i]["Phone"].ToString().Replace("'", "").ToUpper().Trim();
                            String Mobile = dt1.Rows[i]["Mobile"].ToString().Replace("'", "").ToUpper().Trim();
                            String Email = dt1.Rows[i]["Email"].ToString().Replace("'", "").ToUpper().Trim();
                            String ScheduleDate = dt1.Rows[i]["ScheduleDate"].ToString().Replace("'", "").ToUpper().Trim();
                            String ScheduleTime = dt1.Rows[i]["ScheduleTime"].ToString().Replace("'", "").ToUpper().Trim();
                            String Remark = dt1.Rows[i]["Remark"].ToString().Replace("'", "").ToUpper().Trim();

                            // Quest1 to Quest23 are stored as they arrive. The detail query later
                            // shows YES only for a stored 1 and NO for anything else.
                            String Q1 = dt1.Rows[i]["Quest1"].ToString().Replace("'", "").Trim();
                            String Q2 = dt1.Rows[i]["Quest2"].ToString().Replace("'", "").Trim();
                            String Q3 = dt1.Rows[i]["Quest3"].ToString().Replace("'", "").Trim();
                            String Q4 = dt1.Rows[i]["Quest4"].ToString().Replace("'", "").Trim();
                            String Q5 = dt1.Rows[i]["Quest5"].ToString().Replace("'", "").Trim();
                            String Q6 = dt1.Rows[i]["Quest6"].ToString().Replace("'", "").Trim();
                            String Q7 = dt1.Rows[i]["Quest7"].ToString().Replace("'", "").Trim();
                            String Q8 = dt1.Rows[i]["Quest8"].ToString().Replace("'", "").Trim();
                            String Q9 = dt1.Rows[i]["Quest9"].ToString().Replace("'", "").Trim();
                            String Q10 = dt1.Rows[i]["Quest10"].ToString().Replace("'", "").Trim();
                            String Q11 = dt1.Rows[i]["Quest11"].ToString().Replace("'", "").Trim();
                            String Q12 = dt1.Rows[i]["Quest12"].ToString().Replace("'", "").Trim();
                            String Q13 = dt1.Rows[i]["Quest13"].ToString().Replace("'", "").Trim();
                            String Q14 = dt1.Rows[i]["Quest14"].ToString().Replace("'", "").Trim();
                            String Q15 = dt1.Rows[i]["Quest15"].ToString().Replace("'", "").Trim();
                            String Q16 = dt1.Rows[i]["Quest16"].ToString().Replace("'", "").Trim();
                            String Q17 = dt1.Rows[i]["Quest17"].ToString().Replace("'", "").Trim();
                            String Q18 = dt1.Rows[i]["Quest18"].ToString().Replace("'", "").Trim();
                            String Q19 = dt1.Rows[i]["Quest19"].ToString().Replace("'", "").Trim();
                            String Q20 = dt1.Rows[i]["Quest20"].ToString().Replace("'", "").Trim();
                            String Q21 = dt1.Rows[i]["Quest21"].ToString().Replace("'", "").Trim();
                            String Q22 = dt1.Rows[i]["Quest22"].ToString().Replace("'", "").Trim();
                            String Q23 = dt1.Rows[i]["Quest23"].ToString().Replace("'", "").Trim();
                            String FirstDose = dt1.Rows[i]["FirstDose"].ToString().Replace("'", "").Trim();
                            String Signature = dt1.Rows[i]["Signature"].ToString().Replace("'", "").ToUpper().Trim();
                            String SigDate = dt1.Rows[i]["SigDate"].ToString().Replace("'", "").Trim();

                            String Race = dt1.Rows[i]["RaceEthnicity"].ToString().Replace("'", "").ToUpper().Trim();
                            String InsurancePlanNo = dt1.Rows[i]["InsurancePlanNumber"].ToString().Replace("'", "").ToUpper().Trim();
                            String InsuranceProviderName = dt1.Rows[i]["InsuranceProviderName"].ToString().Replace("'", "").ToUpper().Trim();
                            String CardID = dt1.Rows[i]["CardID"].ToString().Replace("'", "").ToUpper().Trim();
                            String BIN = dt1.Rows[i]["BIN"].ToString().Replace("'", "").ToUpper().Trim();
                            String PCN = dt1.Rows[i]["PCN"].ToString().Replace("'", "").ToUpper().Trim();
                            String SeasonalInfluenza = dt1.Rows[i]["SeasonalInfluenza"].ToString().Replace("'", "").ToUpper().Trim();
                            String MedicareCard = dt1.Rows[i]["MedicareCard"].ToString().Replace("'", "").ToUpper().Trim();
                            String SSN = dt1.Rows[i]["SSN"].ToString().Replace("'", "").ToUpper().Trim();
                            String Product = dt1.Rows[i]["Product"].ToString().Replace("'", "").ToUpper().Trim();

                            // CreatedDate is set by getdate() at insert time, not taken from the
                            // server row, so the pending list's date range filters on when a row
                            // was pulled. ServerRecordID keeps the remote key. The column list and
                            // the value list must stay in the same order.
                            GARLADOR.BLL.DB.GetData("insert into rx_vacceasy(ServerRecordID,LName,FName,MName,Address,City,State,Zip,DOB,Gender, "+
                                                        "Phone,Mobile,Email,RaceEthnicity,InsurancePlanNumber,InsuranceProviderName,CardID,BIN,PCN,ScheduleDate,ScheduleTime,Remark,CreatedDate, "+
                                                        "Quest1,Quest2,Quest3,Quest4,Quest5,Quest6,Quest7,Quest8,Quest9,Quest10, "+
                                                        "Quest11,Quest12,Quest13,Quest14,Quest15,Quest16,Quest17,Quest18,Quest19,Quest20, "+
                                                        "Quest21,Quest22,Quest23,FirstDose,Signature,SigDate,SeasonalInfluenza,MedicareCard,SSN,Product) " +
                                                        " values('"+ServerId+"','" + LName + "','" + FName + "','" + MName + "','" + Address + "','" + City + "','" + State + "','"+Zip+"','"+DOB+"','"+Gender+"','"+
                                                        Phone+"','"+Mobile+"','"+Email+"','"+Race+"','"+InsurancePlanNo+"','"+InsuranceProviderName+"','"+CardID+"','"+BIN+"','"+PCN+"','"+ScheduleDate+"','"+ScheduleTime+"','"+Remark+"',getdate()," +
                                                        "'"+ Q1+"','"+ Q2+"','"+ Q3+"','"+ Q4+"','"+ Q5+"','"+ Q6+"','"+ Q7+"','"+ Q8+"','"+ Q9+"','"+ Q10+"'," +
                                                        "'"+ Q11+"','"+ Q12+"','"+ Q13+"','"+ Q14+"','"+ Q15+"','"+ Q16+"','"+ Q17+"','"+ Q18+"','"+ Q19+"','"+ Q20+"',"+
                                                        "'"+ Q21+"','"+ Q22+"','"+ Q23+"','"+FirstDose+"','"+Signature+"','"+SigDate+"','"+ SeasonalInfluenza+"','"+ MedicareCard+"','"+ SSN+"','"+ Product+"')");
                            // The remote delete uses the same RecordID and runs only after the
                            // local insert has returned. If this call throws, the local copy
                            // already exists and the server row remains in place.
                            new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(GARLADOR.ClsGeneral.EncodePassword("delete from VaccEasy where RecordID=" + ServerId + ";"), GARLADOR.ClsGeneral.EncodePassword("LtcRxRefill"), GARLADOR.ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                            GARLADOR.MemoryManagement.FlushMemory();
                        }
                        catch (Exception)
                        {

                            continue;
                        }
                        GARLADOR.MemoryManagement.FlushMemory();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Performs the same pull cycle as GetVaccEasyData: it reads this pharmacy's VaccEasy rows,
        /// inserts each into rx_vacceasy with getdate() as CreatedDate, and then deletes that row
        /// remotely. Rows that throw are skipped and remain on the server.
        /// </summary>
        public void GetPatientOnlineRegistrationData()
        {
            try
            {
                System.Data.DataTable dt1 = new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(GARLADOR.ClsGeneral.EncodePassword("Select * from VaccEasy where NCPDP=" + GlobalData.GlobalVariables.PharmacyNCPDP + ";"), GARLADOR.ClsGeneral.EncodePassword("LtcRxRefill"), GARLADOR.ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));

                if (dt1 != null)
                {
                    GARLADOR.MemoryManagement.FlushMemory();
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        try
                        {
                            String ServerId = dt1.Rows[i]["RecordID"].ToString().Replace("'", "").Trim();

                            String LName = dt1.Rows[i]["LName"].ToString().Replace("'", "").ToUpper().Trim();
                            String FName = dt1.Rows[i]["FName"].ToString().Replace("'", "").ToUpper().Trim();
                            String MName = dt1.Rows[i]["MName"].ToString().Replace("'", "").ToUpper().Trim();
                            String Address = dt1.Rows[i]["Address"].ToString().Replace("'", "").ToUpper().Trim();
                            String City = dt1.Rows[i]["City"].ToString().Replace("'", "").ToUpper().Trim();
                            String State = dt1.Rows[i]["State"].ToString().Replace("'", "").ToUpper().Trim();
                            String Zip = dt1.Rows[i]["Zip"].ToString().Replace("'", "").ToUpper().Trim();
                            String DOB = dt1.Rows[i]["DOB"].ToString().Replace("'", "").ToUpper().Trim();
                            String Gender = dt1.Rows[i]["Gender"].ToString().Replace("'", "").ToUpper().Trim();
                            String Phone = dt1.Rows[i]["Phone"].ToString().Replace("'", "").ToUpper().Trim();
                            String Mobile = dt1.Rows[i]["Mobile"].ToString().Replace("'", "").ToUpper().Trim();
                            String Email = dt1.Rows[i]["Email"].ToString().Replace("'", "").ToUpper().Trim();
                            String ScheduleDate = dt1.Rows[i]["ScheduleDate"].ToString().Replace("'", "").ToUpper().Trim();
                            String ScheduleTime = dt1.Rows[i]["ScheduleTime"].ToString().Replace("'", "").ToUpper().Trim();
                            String Remark = dt1.Rows[i]["Remark"].ToString().Replace("'", "").ToUpper().Trim();

                            String Q1 = dt1.Rows[i]["Quest1"].ToString().Replace("'", "").Trim();
                            String Q2 = dt1.Rows[i]["Quest2"].ToString().Replace("'", "").Trim();
                            String Q3 = dt1.Rows[i]["Quest3"].ToString().Replace("'", "").Trim();
                            String Q4 = dt1.Rows[i]["Quest4"].ToString().Replace("'", "").Trim();
                            String Q5 = dt1.Rows[i]["Quest5"].ToString().Replace("'", "").Trim();
                            String Q6 = dt1.Rows[i]["Quest6"].ToString().Replace("'", "").Trim();
                            String Q7 = dt1.Rows[i]["Quest7"].ToString().Replace("'", "").Trim();
                            String Q8 = dt1.Rows[i]["Quest8"].ToString().Replace("'", "").Trim();
                            String Q9 = dt1.Rows[i]["Quest9"].ToString().Replace("'", "").Trim();
                            String Q10 = dt1.Rows[i]["Quest10"].ToString().Replace("'", "").Trim();
                            String Q11 = dt1.Rows[i]["Quest11"].ToString().Replace("'", "").Trim();
                            String Q12 = dt1.Rows[i]["Quest12"].ToString().Replace("'", "").Trim();
                            String Q13 = dt1.Rows[i]["Quest13"].ToString().Replace("'", "").Trim();
                            String Q14 = dt1.Rows[i]["Quest14"].ToString().Replace("'", "").Trim();
                            String Q15 = dt1.Rows[i]["Quest15"].ToString().Replace("'", "").Trim();
                            String Q16 = dt1.Rows[i]["Quest16"].ToString().Replace("'", "").Trim();
                            String Q17 = dt1.Rows[i]["Quest17"].ToString().Replace("'", "").Trim();
                            String Q18 = dt1.Rows[i]["Quest18"].ToString().Replace("'", "").Trim();
                            String Q19 = dt1.Rows[i]["Quest19"].ToString().Replace("'", "").Trim();
                            String Q20 = dt1.Rows[i]["Quest20"].ToString().Replace("'", "").Trim();
                            String Q21 = dt1.Rows[i]["Quest21"].ToString().Replace("'", "").Trim();
                            String Q22 = dt1.Rows[i]["Quest22"].ToString().Replace("'", "").Trim();
                            String Q23 = dt1.Rows[i]["Quest23"].ToString().Replace("'", "").Trim();
                            String FirstDose = dt1.Rows[i]["FirstDose"].ToString().Replace("'", "").Trim();
                            String Signature = dt1.Rows[i]["Signature"].ToString().Replace("'", "").ToUpper().Trim();
                            String SigDate = dt1.Rows[i]["SigDate"].ToString().Replace("'", "").Trim();

                            String Race = dt1.Rows[i]["RaceEthnicity"].ToString().Replace("'", "").ToUpper().Trim();
                            String InsurancePlanNo = dt1.Rows[i]["InsurancePlanNumber"].ToString().Replace("'", "").ToUpper().Trim();
                            String InsuranceProviderName = dt1.Rows[i]["InsuranceProviderName"].ToString().Replace("'", "").ToUpper().Trim();
                            String CardID = dt1.Rows[i]["CardID"].ToString().Replace("'", "").ToUpper().Trim();
                            String BIN = dt1.Rows[i]["BIN"].ToString().Replace("'", "").ToUpper().Trim();
                            String PCN = dt1.Rows[i]["PCN"].ToString().Replace("'", "").ToUpper().Trim();
                            String SeasonalInfluenza = dt1.Rows[i]["SeasonalInfluenza"].ToString().Replace("'", "").ToUpper().Trim();
                            String MedicareCard = dt1.Rows[i]["MedicareCard"].ToString().Replace("'", "").ToUpper().Trim();
                            String SSN = dt1.Rows[i]["SSN"].ToString().Replace("'", "").ToUpper().Trim();
                            String Product = dt1.Rows[i]["Product"].ToString().Replace("'", "").ToUpper().Trim();

                            // The column and value order match the insert in GetVaccEasyData
                            // exactly. A schema change to rx_vacceasy has to be made in both
                            // places.
                            GARLADOR.BLL.DB.GetData("insert into rx_vacceasy(ServerRecordID,LName,FName,MName,Address,City,State,Zip,DOB,Gender, " +
                                                        "Phone,Mobile,Email,RaceEthnicity,InsurancePlanNumber,InsuranceProviderName,CardID,BIN,PCN,ScheduleDate,ScheduleTime,Remark,CreatedDate, " +
                                                        "Quest1,Quest2,Quest3,Quest4,Quest5,Quest6,Quest7,Quest8,Quest9,Quest10, " +
                                                        "Quest11,Quest12,Quest13,Quest14,Quest15,Quest16,Quest17,Quest18,Quest19,Quest20, " +
                                                        "Quest21,Quest22,Quest23,FirstDose,Signature,SigDate,SeasonalInfluenza,MedicareCard,SSN,Product) " +
                                                        " values('" + ServerId + "','" + LName + "','" + FName + "','" + MName + "','" + Address + "','" + City + "','" + State + "','" + Zip + "','" + DOB + "','" + Gender + "','" +
                                                        Phone + "','" + Mobile + "','" + Email + "','" + Race + "','" + InsurancePlanNo + "','" + InsuranceProviderName + "','" + CardID + "','" + BIN + "','" + PCN + "','" + ScheduleDate + "','" + ScheduleTime + "','" + Remark + "',getdate()," +
                                                        "'" + Q1 + "','" + Q2 + "','" + Q3 + "','" + Q4 + "','" + Q5 + "','" + Q6 + "','" + Q7 + "','" + Q8 + "','" + Q9 + "','" + Q10 + "'," +
                                                        "'" + Q11 + "','" + Q12 + "','" + Q13 + "','" + Q14 + "','" + Q15 + "','" + Q16 + "','" + Q17 + "','" + Q18 + "','" + Q19 + "','" + Q20 + "'," +
                                                        "'" + Q21 + "','" + Q22 + "','" + Q23 + "','" + FirstDose + "','" + Signature + "','" + SigDate + "','" + SeasonalInfluenza + "','" + MedicareCard + "','" + SSN + "','" + Product + "')");
                            // As in GetVaccEasyData, the remote delete runs only after the local
                            // insert succeeded for this row.
                            new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(GARLADOR.ClsGeneral.EncodePassword("delete from VaccEasy where RecordID=" + ServerId + ";"), GARLADOR.ClsGeneral.EncodePassword("LtcRxRefill"), GARLADOR.ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                            GARLADOR.MemoryManagement.FlushMemory();
                        }
                        catch (Exception)
                        {

                            continue;
                        }
                        GARLADOR.MemoryManagement.FlushMemory();
                    }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// A double-click on a data cell opens VaccEasyDetails for that record. The header row and
        /// row-header column have index -1 and are ignored. Two queries feed the popup: one summary
        /// row of patient and insurance fields, and a question-and-answer list.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // RecordID is read from the hidden grid column set up in GenerateReport.
                    String RecordId = dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().Trim();
                    // Patient joins last, first and middle name, and Address joins street, city,
                    // state and zip. Both are upper-cased and trimmed for display.
                    System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select ltrim(rtrim(upper(lname+','+fname+' '+mname))) Patient,ltrim(rtrim(upper(Address+', '+City +', ' + state+' - ' +zip))) Address, DOB,Gender,Phone,Mobile,Email,RaceEthnicity,InsuranceProviderName,CardID,BIN,PCN,ScheduleDate,ScheduleTime, Remark,Product,SeasonalInfluenza,MedicareCard,SSN from Rx_VaccEasy where RecordID=" + RecordId);
                    // Builds 25 rows with UNION ALL, each reading the same record. The first 23
                    // rows hold a question text with YES when the stored answer is 1 and NO
                    // otherwise, where null counts as 0. Next comes a first-dose line that is
                    // blank unless Quest23 is 1, then a signature line whose value column is
                    // SigDate.
                    System.Data.DataTable dtDetail = GARLADOR.BLL.DB.GetData("select 'Are you pregnant?' ColName,case isnull(Quest1,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Are you currently breastfeeding?' ColName,case isnull(Quest2,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you had a severe allergic reaction (e.g., anaphylaxis, trouble breathing) to any vaccine or injectable therapy, or a history of anaphylaxis due to any cause?' ColName,case isnull(Quest3,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you had a severe allergic reaction (e.g., anaphylaxis, trouble breathing) to any component of a COVID-19 vaccine, including lipid nanoparticles or polyethylene glycol (PEG)?' ColName,case isnull(Quest4,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you received any other vaccine within the past 14 days or are scheduled to receive any vaccine in the next 14 days?' ColName,case isnull(Quest5,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you received convalescent plasma or monoclonal/polyclonal antibody infusions for COVID-19 within the past 90 days?' ColName,case isnull(Quest6,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Are you under age 16?' ColName,case isnull(Quest7,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Are you currently sick? For example, are you currently experiencing fever, chills, cough, shortness of breath, difficulty breathing, fatigue, muscle or body aches, etc.?' ColName,case isnull(Quest8,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Do you have a bleeding disorder or are you taking a blood thinner?' ColName,case isnull(Quest9,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you tested positive for COVID-19 in the last 10 days?' ColName,case isnull(Quest10,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Are you currently in quarantine for COVID-19 exposure?' ColName,case isnull(Quest11,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Do you have any health conditions such as heart disease, diabetes or asthma?' ColName,case isnull(Quest12,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you ever had a seizure disorder for which you are on seizure medication(s), a brain disorder, Guillain-Barré Syndrome (a condition that causes paralysis) or other nervous system problem?' ColName,case isnull(Quest13,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Do you have a condition that may weaken your immune system (e.g., cancer, leukemia, lymphoma, HIV/AIDS or transplant)?' ColName,case isnull(Quest14,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you received any vaccinations or skin tests in the past four weeks?' ColName,case isnull(Quest15,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Are you currently on home infusions, weekly injections such as Humira™ (adalimumab), Remicade™ (infliximab) or Enbrel™ (etanercept), high-dose methotrexate, azathioprine or 6-mercaptopurine, antivirals, anticancer drugs or radiation treatments?' ColName,case isnull(Quest16,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Are you currently taking high-dose steroid therapy (prednisone > 20 mg/day or equivalent) for longer than two weeks?' ColName,case isnull(Quest17,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you received a transfusion of blood, blood products or been given a medication called immune (gamma) globulin in the past year?' ColName,case isnull(Quest18,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Are you currently taking any antibiotics, antiviral or antimalarial medications? (Typhoid only)' ColName,case isnull(Quest19,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Do you have a history of thrombocytopenia or thrombocytopenic purpura? (MMR only)' ColName,case isnull(Quest20,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Are you receiving aspirin therapy or aspirin-containing therapy? (18 years of age and younger only)' ColName,case isnull(Quest21,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Do you have a nasal condition serious enough to make breathing difficult (e.g., very stuffy nose)?' ColName,case isnull(Quest22,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Have you ever received a dose of COVID-19 vaccine?' ColName,case isnull(Quest23,0) when 1 then 'YES' else 'NO' end ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select case isnull(Quest23,0) when 1 then 'First dose : [' + upper(Product)+ ']   date : ' + FirstDose else '' end ColName,'' ColVal from Rx_VaccEasy where recordid='" + RecordId + "' union all select 'Signature/Name of Parent/Guardian/Patient/Immunizer name : ' + upper(Signature) ColName,SigDate ColVal from Rx_VaccEasy where recordid='" + RecordId + "'");
                    
                    // The popup opens only when the summary query found the record. A missing
                    // record or any exception does nothing visible.
                    if (dt.Rows.Count >0)
                    {
                        VaccEasyDetails VED = new VaccEasyDetails();
                        VED.dtPatient = dt;
                        VED.dtDetail = dtDetail;
                        GARLADOR.ClsGeneral.MDIFormSetting(VED);
                        GARLADOR.ClsGeneral.BackGroundPopup(VED);
                    }
                }
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// A click anywhere in a data row flips that row's select checkbox. An empty cell converts
        /// to false, so the first click checks it. DataGridView column lookup by name ignores case,
        /// so "select" finds the Select column. Checked rows get the selection colour on their
        /// select and SNo cells, and unchecked rows get the empty colour.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VaccEasy", "dgvSearch_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same load as at startup, but with ShowMsg true so an empty range is reported.
        /// </summary>
        private void btnGenerateCompleted_Click(object sender, EventArgs e)
        {
            GenerateReportCompletedVaccine(true);
        }

        /// <summary>
        /// Exports dgvVaccComplete as it is currently shown, passing progressBar1 to the exporter.
        /// An empty grid only shows a message, and export errors are swallowed.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvVaccComplete.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvVaccComplete, "Vaccination", progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Delete does not remove rows. It sets VaccineStatus=1 on each checked record, which the
        /// pending filter in GenerateReport then excludes. After that the grid is reloaded without
        /// a message. AnyRecord becomes true only after an update call returns, so if every checked
        /// update throws, the user sees No Record Selected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool AnyRecord = false;
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    // Per-row failures are swallowed so that one bad row does not stop the updates
                    // for the others.
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            GARLADOR.BLL.DB.GetData("update Rx_VaccEasy set VaccineStatus=1 where RecordID='" + dr.Cells["RecordID"].Value.ToString().Trim() + "'");
                            AnyRecord = true;
                        }
                    }
                    catch
                    {
                    }
                }
                if (AnyRecord)
                {
                    GenerateReport(false);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                }
            }
            catch(Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Always restores the cursor and moves focus to the Generate button, whether or
                // not anything changed.
                Cursor.Current = Cursors.Arrow;
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        /// <summary>
        /// Each header click hands sorting to DgvSortingSetting, and any error is ignored.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {
            }
        }

        private void dgvVaccComplete_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvVaccComplete);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same toggle as dgvSearch_CellClick, but the colour decision reads
        /// FormattedValue after the change. Both BackColor and SelectionBackColor are set, so the
        /// mark shows whether or not the row is highlighted. Only the select cell is coloured here.
        /// </summary>
        private void dgvVaccComplete_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvVaccComplete.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvVaccComplete.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvVaccComplete.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvVaccComplete.Rows[e.RowIndex].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvVaccComplete.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvVaccComplete.Rows[e.RowIndex].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvVaccComplete.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Index 1 checks every row. Index 2 and the index 0 heading entry both uncheck every row,
        /// so returning to the heading clears the selection.
        /// </summary>
        private void cmbSelectionOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSelectionOption.SelectedIndex == 1)
                    selall(true);
                else if (cmbSelectionOption.SelectedIndex == 2)
                    selall(false);
                else
                    selall(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes Option into every row's Select cell and sets the select and SNo background
        /// colours. The whole loop sits inside one try, so the first row that throws leaves all
        /// remaining rows unchanged.
        /// </summary>
        private void selall(bool Option)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvVaccComplete.Rows)
                {
                    dr.Cells["Select"].Value = Option;
                    if (Option)
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Sends each checked vaccination row to CAIR as its own HL7 VXU message, making one SOAP
        /// call and showing the reply for each row. Values the grid lacks are filled with
        /// constants: a fixed race, language and publicity fields, a 0.5 mL dose, and the route and
        /// site from the grid's blank InjRoute and InjSite columns.
        /// </summary>
        private void btnSendToCAIR_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The same facility identifier fills the sending facility in MSH and in RXA and
                // the receiving facility at the end of MSH.
                String FacilityID = "CAIR-FACILITY-ID";
                String ReceivingFacilityID = "CAIR-FACILITY-ID";
                String FacilityName = "CAIR-FACILITY-ID";
                String VacRxID = "";
                bool AnyRecord = false;

                // These are declared once and reassigned for every checked row, so each message is
                // built only from the current row's values.
                String request = "";
                String PatientRecordID = "";
                String PName = "";
                String MotherMPID = "";
                String DOB = "";
                String Sex = "";
                String Race = "";
                String Address = "";
                String Phone = "";
                String Language = "";
                String Patient_MPID = "";
                String Patient_ExtID = "";
                String MotherStat = "";
                String StatusDate = "";
                String PubStat = "";
                String PubDate = "";
                String ORC = "";
                String AdministeredByMPID = "";
                String AdministeredByExtID = "";
                String AdminStartDate = "";
                String AdminCode = "";
                String AdminAmount = "";
                String AdminUnit = "";
                String InformationSource = "";
                String AdministeringProvider = "";
                String BodyroutePath_CE = "";
                String BodySite = "";
                String BodyroutePath_LC = "";
                String AdminNotes = "";
                String ObservationDate = "";

                foreach (DataGridViewRow dr in dgvVaccComplete.Rows)
                {
                    // Each row has its own try. A blank or unparsable DOB or DateGiven makes
                    // Convert.ToDateTime throw, and that row is skipped without a message while
                    // later rows continue.
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            VacRxID = dr.Cells["RecordID"].Value.ToString().Trim();
                            PatientRecordID = dr.Cells["PatientID"].Value.ToString().Trim();
                            // HL7 components are joined with ^. LastName A and FirstName B give
                            // A^B, and the address becomes street^^city^state^zip with the second
                            // component left empty.
                            PName = dr.Cells["LastName"].Value.ToString().Trim() + "^" + dr.Cells["FirstName"].Value.ToString().Trim();
                            MotherMPID = "";
                            // DOB and DateGiven arrive as MM/dd/yyyy text from the query. They are
                            // parsed with the current culture and rewritten as yyyyMMdd.
                            // ObservationDate uses yyyyMMddHHmmss, and its time part is always
                            // 000000 because the parsed value has no time.
                            DOB = Convert.ToDateTime(dr.Cells["DOB"].Value.ToString()).ToString("yyyyMMdd");
                            Sex = dr.Cells["Sex"].Value.ToString().Trim();
                            Race = "2106-3^WHITE";
                            Address = dr.Cells["StreetAddress"].Value.ToString().Trim() + "^^" + dr.Cells["City"].Value.ToString().Trim() + "^" + dr.Cells["State"].Value.ToString().Trim() + "^" + dr.Cells["ZipCode"].Value.ToString().Trim();
                            Phone = dr.Cells["Phone"].Value.ToString().Trim();
                            Language = "ENG";
                            Patient_MPID = "PHC1175^Prefer Not to Say";
                            Patient_ExtID = "";
                            MotherStat = "N";
                            StatusDate = Convert.ToDateTime(dr.Cells["DateGiven"].Value.ToString()).ToString("yyyyMMdd");
                            PubStat = "A";
                            PubDate = Convert.ToDateTime(dr.Cells["DateGiven"].Value.ToString()).ToString("yyyyMMdd");
                            ORC = "RE";
                            // GivenBy is the dispensing user's Username. Any comma becomes ^, so a
                            // value like Last,First is sent as two name components. The same value
                            // fills two ORC fields.
                            AdministeredByMPID = dr.Cells["GivenBy"].Value.ToString().Replace(",", "^").Trim();
                            AdministeredByExtID = dr.Cells["GivenBy"].Value.ToString().Replace(",", "^").Trim();
                            AdminStartDate = Convert.ToDateTime(dr.Cells["DateGiven"].Value.ToString()).ToString("yyyyMMdd");
                            // The product code is sent as NDC^vaccine name^NDC^^^NDC, which names
                            // NDC as the coding system for both the primary and the alternate
                            // identifier.
                            AdminCode = dr.Cells["NDC"].Value.ToString() + "^" + dr.Cells["Vaccine"].Value.ToString() + "^NDC^^^NDC";
                            AdminAmount = ".5";
                            AdminUnit = "ML";
                            InformationSource = "01";
                            AdministeringProvider = "";
                            BodyroutePath_CE = dr.Cells["InjRoute"].Value.ToString();
                            BodySite = dr.Cells["InjSite"].Value.ToString();
                            BodyroutePath_LC = "64994-7^^LN";
                            AdminNotes = "";
                            ObservationDate = Convert.ToDateTime(dr.Cells["DateGiven"].Value.ToString()).ToString("yyyyMMddHHmmss");
                            // AnyRecord is set only after every field conversion for this row has
                            // succeeded.
                            AnyRecord = true;

                            // The segments are MSH (timestamp from CurrentDate, fixed control ID,
                            // version 2.5.1), PID with PatientRecordID in PID-3 as an MR
                            // identifier, PD1, ORC with the prescription RecordID as both order
                            // numbers, RXA administration, RXR route and site, and OBX. They are
                            // joined with Environment.NewLine.
                            request = "MSH|^~\\&|BelmeRix|" + FacilityID + "||CAIR|" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMddHHmmss") + "||VXU^V04^VXU_V04|CA0001|P|2.5.1|||AL|AL||||||" + ReceivingFacilityID + "|" + Environment.NewLine
                                    + "PID|1||" + PatientRecordID + "^^^MYEHR^MR||" + PName + "|" + MotherMPID + "|" + DOB + "|" + Sex + "||" + Race + "|" + Address + "||" + Phone + "||" + Language + "|||||||" + Patient_MPID + "||Y|2|" + Environment.NewLine
                                    + "PD1|||||||||||" + Patient_ExtID + "|" + MotherStat + "|" + StatusDate + "|||" + PubStat + "|" + PubDate + "|" + Environment.NewLine
                                    + "ORC|" + ORC + "|" + VacRxID + "|" + VacRxID + "|||||||" + AdministeredByMPID + "||" + AdministeredByExtID + "|||||" + Environment.NewLine
                                    + "RXA|" + "0" + "|" + "1" + "|" + AdminStartDate + "||" + AdminCode + "|" + AdminAmount + "|" + AdminUnit + "||" + InformationSource + "|" + AdministeringProvider + "|" + FacilityID + "|||||" + Convert.ToDateTime(dr.Cells["DateGiven"].Value.ToString()).ToString("yyyyMMdd") + "||||" + "CP|A|" + Environment.NewLine
                                    + "RXR|" + BodyroutePath_CE + "|" + BodySite + "|" + Environment.NewLine
                                    + "OBX|1|CE|" + BodyroutePath_LC + "|1|" + AdminNotes + "||||||F|||" + ObservationDate + "|";

                            // The bool result is not checked here. Success or failure is known
                            // only from the message boxes.
                            SendRequestToCair(request);
                        }
                    }
                    catch
                    {
                    }
                }
                // No Record Selected also appears when rows were checked but every one of them
                // failed before AnyRecord was set.
                if (!AnyRecord)
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    btnGenerateCompleted.Focus();
                    btnGenerateCompleted.Select();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VaccEasy", "btnSendToCAIR_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Wraps the HL7 text in a SOAP 1.2 submitSingleMessage envelope with the user name,
        /// password and facility ID, posts it through CAIRGatewayRequest and shows the reply.
        /// CAIRGatewayRequest already shows a successful reply and returns exception text instead
        /// of throwing. The user may therefore see the reply twice, a transport error arrives here
        /// as ordinary text, and the method still returns true.
        /// </summary>
        private bool SendRequestToCair(String request)
        {
            bool AnyRecord = false;
            try
            {
                String XMLString = "";
                String UserName = "CAIR-FACILITY-ID";
                String Password = "YOUR_CAIR_PASSWORD";
                // CDATA keeps the HL7 text literal. The & among the MSH encoding characters, the
                // pipes and the line breaks would otherwise break the XML that CAIRGatewayRequest
                // parses.
                XMLString = "<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\" xmlns:urn=\"urn:cdc:iisb:2011\"> <soap:Header/> <soap:Body> <urn:submitSingleMessage> <urn:username>" + UserName + "</urn:username> <urn:password>" + Password + "</urn:password> <urn:facilityID>CAIR</urn:facilityID> <urn:hl7Message><![CDATA[" + request + "]]></urn:hl7Message></urn:submitSingleMessage></soap:Body></soap:Envelope>";
                String url = "https://cdph-interop-stage.cdph.ca.gov/services/client_Service.client_ServiceHttpSoap12Endpoint";
                String response = CAIRGatewayRequest(url, UserName, Password, XMLString);
                GARLADOR.Validation.v.MsgBox(response);
                AnyRecord = true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
            return AnyRecord;
        }

        /// <summary>
        /// Alternative POST that sends the envelope bytes directly instead of parsing them first.
        /// Expect100Continue and TLS 1.2 are set on ServicePointManager, which affects every later
        /// request in the process. The body is encoded as UTF-8 with application/xml, and the reply
        /// is read with Encoding.Default. Any failure returns the exception message, so an error
        /// comes back as a string like any reply.
        /// </summary>
        public string CAIRGatewayRequest1(string url, string UserName, string Password, string XMLString)

        {
            try
            {

                string result = "";
                ServicePointManager.Expect100Continue = true;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);

                request.Method = "POST";
                request.ContentType = "application/xml";
                // create a byte array from the XML string created 
                byte[] byteArray = Encoding.UTF8.GetBytes(XMLString);

                // ContentLength has to be set before GetRequestStream opens the body stream, and
                // it must equal the number of bytes written.
                request.ContentLength = byteArray.Length;
                // stream the byte array to the request stream

                Stream dataStream = request.GetRequestStream();

                dataStream.Write(byteArray, 0, byteArray.Length);

                // Closing the request stream completes the body before GetResponse is called.
                dataStream.Close();


                // get a response from the service


                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.Default);


                result = reader.ReadToEnd();

                reader.Close();

                response.Close();

                return result;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts the SOAP envelope and returns the reply text. On any failure it returns the
        /// exception message instead: a malformed XMLString, a network error, or an HTTP error
        /// status, which GetResponse raises as a WebException. The reply is also shown in a message
        /// box here.
        /// </summary>
        public string CAIRGatewayRequest(string url, string UserName, string Password, string XMLString)
        {
            string responseFromServer = "";
            try
            {
                HttpWebRequest request = CreateSOAPWebRequest(url); 

                XmlDocument SOAPReqBody = new XmlDocument();
                // With XmlResolver null, LoadXml resolves no external DTDs or entities while it
                // parses the envelope.
                SOAPReqBody.XmlResolver = null;

                // Parsing first means a malformed envelope fails here, before any connection is
                // opened by GetRequestStream.
                SOAPReqBody.LoadXml(XMLString);
                 
                
                // Save writes the parsed document, not the original string, into the request body.
                // The using block closes the stream before GetResponse is called.
                using (Stream stream = request.GetRequestStream())
                {
                    SOAPReqBody.Save(stream);
                }

                // Each using block disposes the response and its reader even when reading throws.
                using (WebResponse Serviceres = request.GetResponse())
                {
                    using (StreamReader rd = new StreamReader(Serviceres.GetResponseStream()))
                    {
                        responseFromServer = rd.ReadToEnd();
                        GARLADOR.Validation.v.MsgBox(responseFromServer);
                    }
                }

            }
            catch (Exception ex)
            {
                responseFromServer = ex.Message;
            }
            return responseFromServer;
        }

        /// <summary>
        /// Builds the POST request used by CAIRGatewayRequest: text/xml with a utf-8 charset,
        /// Accept text/xml and a SOAPAction header. The caller writes the body and reads the
        /// response.
        /// </summary>
        public HttpWebRequest CreateSOAPWebRequest(string Url)
        {

            HttpWebRequest Req = (HttpWebRequest)WebRequest.Create("https://cdph-interop-stage.cdph.ca.gov/services/client_Service.client_ServiceHttpSoap12Endpoint");
            Req.Headers.Add(@"SOAPAction:http://tempuri.org/Addition");
            Req.ContentType = "text/xml;charset=\"utf-8\"";
            Req.Accept = "text/xml";
            Req.Method = "POST";
            return Req;
        }
    }
}
