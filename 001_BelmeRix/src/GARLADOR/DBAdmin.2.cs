/*
 * Runs the handlers of a database admin form that talks to remote stores through a duplex service
 * client and to local and server databases through BLL.DB.GetData. The remote handlers share the
 * proxy and context fields: each calls MyConnect, creates the client on first use with an
 * InstanceContext wrapping this form (so the service can call back into its IHLSServiceCallback
 * members), sends a query for the selected store, and calls Disconnect(false) in its finally
 * block. Claim history for an Rx number is read from a store into dgvHistory, and a row click
 * turns the stored claim request and response into text through ClaimBillingProcess. Master-table
 * copying has the remote store build one INSERT statement per row, which CopyMaster then runs one
 * by one through BLL.DB.GetData. The remaining handlers list clients, add a client and reactivate
 * a query, all against ServerConnectionString.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class DBAdmin : Form, BelmeRix.ServiceReference1.IHLSServiceCallback
    {
        #region button

        //Get Data
        private void button11_Click(object sender, EventArgs e)
        {
            // Fetches data for the store chosen in cmbStore and binds it to dgvClientData. The
            // literal "resettimer" goes in the query argument of GetClientData, followed by the
            // trimmed store value. A null table clears the grid and leaves lblRecord unchanged. A
            // non-null table fills the grid and updates the record count.
            try
            {
                //Validation

                if (cmbStore.SelectedIndex <= 0)
                {
                    MessageBox.Show("Invalid Store.");
                    cmbStore.Focus(); cmbStore.SelectAll();
                    return;
                }

                // Catches an item whose value is blank or only whitespace. If SelectedValue is
                // null, ToString throws here and the catch block shows the message.
                if (cmbStore.SelectedValue.ToString().Trim() == "")
                {
                    MessageBox.Show("Invalid Store.");
                    cmbStore.Focus(); cmbStore.SelectAll();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // MyConnect runs before the proxy check, and an existing proxy is reused as it is.
                MyConnect();

                if (proxy == null)
                {
                    context = new System.ServiceModel.InstanceContext(this);
                    proxy = new BelmeRix.ServiceReference1.GARLADORServiceClient(context);
                }

                DataTable dt = proxy.GetClientData("resettimer", cmbStore.SelectedValue.ToString().Trim());
                if (dt == null)
                {
                    Cursor.Current = Cursors.Arrow;
                    dgvClientData.DataSource = null;
                }
                else
                {
                    Cursor.Current = Cursors.Arrow;
                    dgvClientData.DataSource = dt;
                    // The count comes from the grid rows, not from dt. If the grid allows adding
                    // rows, its empty new row is counted too.
                    lblRecord.Text = "Total Record : " + dgvClientData.Rows.Count.ToString().Trim();
                }

            }
            catch (Exception Ex)
            {
                Cursor.Current = Cursors.Arrow;
                Validation.v.MsgBox(Ex.Message);
            }
            finally
            {
                // The finally block also runs after the validation returns above, so
                // Disconnect(false) is called even when MyConnect was never reached. Focus always
                // ends on cmbStore.
                Cursor.Current = Cursors.Arrow;
                Disconnect(false);
                cmbStore.Focus();
            }
        }

        /// <summary>
        /// Hides the request/response panel and sets IsLocalConnection to false before
        /// LoadClientList fills cmbClaimStore, so the list is loaded with the flag already cleared.
        /// The form's own Cursor is used here, not Cursor.Current.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            pnl___ReqRes.Visible = false;
            IsLocalConnection = false;
            LoadClientList(cmbClaimStore);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Finds the claim transactions for the Rx number in txtRxNo on the store chosen in
        /// cmbClaimStore. It binds them to dgvHistory and then sets up the columns that the later
        /// steps and dgvHistory_CellClick depend on.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides any request/response panel left from an earlier row click before a new
                // search starts.
                pnl___ReqRes.Visible = false;

                if (cmbClaimStore.SelectedIndex <= 0)
                {
                    MessageBox.Show("Invalid Store.");
                    cmbClaimStore.Focus(); cmbClaimStore.SelectAll();
                    return;
                }

                if (cmbClaimStore.SelectedValue.ToString().Trim() == "")
                {
                    MessageBox.Show("Invalid Store.");
                    cmbClaimStore.Focus(); cmbClaimStore.SelectAll();
                    return;
                }

                // Dashes are removed before the empty check. For example, "--" or " - " counts as
                // empty, while "12-345" is searched as "12345".
                if (txtRxNo.Text.Replace("-", "").Trim() == "")
                {
                    MessageBox.Show("Invalid RxNo.");
                    cmbClaimStore.Focus(); cmbClaimStore.SelectAll();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                MyConnect();

                if (proxy == null)
                {
                    context = new System.ServiceModel.InstanceContext(this);
                    proxy = new BelmeRix.ServiceReference1.GARLADORServiceClient(context);
                }

                // SNo numbers the rows newest first (Date desc, then id desc), matching the final
                // ORDER BY. Dated joins SQL Server style 101 (mm/dd/yyyy) and style 108 (hh:mi:ss)
                // with a space. In the Rx number, C# doubles single quotes and removes dashes, and
                // the SQL replace removes dashes again. A fixed list of TransID values is
                // excluded, and RefId must be non-zero. Left joins keep transactions that have no
                // process or claim row, but the outer claimid!=0 filter then drops rows whose
                // claimid is NULL. Every row gets the literal 'View' that the cell click checks.
                string qry = "select Row_Number() Over(order by [Date] desc,id desc    ) AS 'SNo',Rx#,Patient,Drug,convert(varchar(50),Date,101) + ' ' + convert(varchar(50),Date,108) as 'Dated',Description,PlanName,claimid,Request,Response,'View' 'View' from (SELECT t.ID,p.RxPrintID as 'Rx#',t.CreatedDate AS 'Date',m.TypeDetails 'Description',[Plan] PlanName,t.claimid,cl.Request,cl.Response,p.PName Patient,p.Drug_Name Drug from ttransactions t inner join mtransaction m on t.TransID = m.ID left join Rxv_Process_new p on t.RefID = P.RecordID  left join rx_claimtransmission cl on cl.RxID = P.RecordID where t.transid not in (1,2,3,4,5,6,7,8,9,10,18,20,21,22,23,24,19) and ISNULL(t.RefId,0)!=0 and t.RefId in (select recordid from rx_process where rxsearchid = replace('" + txtRxNo.Text.Replace("-", "").Trim().Replace("'", "''") + "','-','')) ) RxInfo where claimid!=0 order by  [Date] desc,id desc ";

                DataTable dt = proxy.GetClientData(qry, cmbClaimStore.SelectedValue.ToString().Trim());
                // A null table is reported as the store being disconnected. An empty table is a
                // separate case: the grid is still bound and "No Record found.." is shown.
                if (dt == null)
                {
                    Cursor.Current = Cursors.Arrow;
                    MessageBox.Show("No Record found..\r\n\r\nsince store disconnected from service.\r\nRefresh client and then try again.");
                    dgvHistory.DataSource = null;
                    btnGetData.Focus();
                }
                else
                {
                    Cursor.Current = Cursors.Arrow;
                    dgvHistory.DataSource = dt;
                    btnGetData.Focus();

                    if (dt.Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record found..");
                    }

                    // The column lines below look up names that are aliases in the query. If an
                    // alias is renamed or missing, Columns[name] returns null, the property access
                    // throws, and the catch block shows the message.
                    ClsGeneral.DgvSetting(dgvHistory, false, "", "Select,SNo,View");
                    dgvHistory.Columns["SNo"].Width = 15;
                    dgvHistory.Columns["SNo"].HeaderText = "";

                    dgvHistory.Columns["Rx#"].Width = 65;
                    dgvHistory.Columns["Dated"].Visible = false;
                    dgvHistory.Columns["Patient"].Visible = false;
                    dgvHistory.Columns["Drug"].Width = 180;
                    dgvHistory.Columns["Description"].Width = 120;
                    dgvHistory.Columns["PlanName"].Width = 70;
                    dgvHistory.Columns["PlanName"].HeaderText = "Plan";
                    // claimid, Request and Response are only hidden, not removed, because
                    // dgvHistory_CellClick reads Request and Response from the row's cells.
                    dgvHistory.Columns["claimid"].Visible = false;
                    dgvHistory.Columns["Request"].Visible = false;
                    dgvHistory.Columns["Response"].Visible = false;

                    dgvHistory.Columns["View"].Width = 35;
                }
            }
            catch (Exception Ex)
            {
                Cursor.Current = Cursors.Arrow;
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                // Runs after the validation returns too, so Disconnect(false) is called without a
                // matching MyConnect. The Rx number box gets focus with its text selected for the
                // next search.
                Cursor.Current = Cursors.Arrow;
                Disconnect(false);
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }

        /// <summary>
        /// Shows the stored claim request and response of a clicked history row in txtRequest and
        /// txtResponse. Any data cell qualifies, not only the View column, because the query puts
        /// "View" in every row. Header clicks have a row or column index of -1 and are ignored. A
        /// null View value makes ToString throw, and the catch block shows the error.
        /// </summary>
        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    if (dgvHistory.Rows[e.RowIndex].Cells["View"].Value.ToString() == "View")
                    {
                        string Request = dgvHistory.Rows[e.RowIndex].Cells["Request"].Value.ToString();
                        string Response = dgvHistory.Rows[e.RowIndex].Cells["Response"].Value.ToString();

                        // Request and Response are each handled on their own, so a row that has
                        // only one of them still shows that one and opens the panel.
                        if (Request.Trim() != "")
                        {
                            string strMsg = "";
                            pnl___ReqRes.Visible = true;
                            // Builds a RealTime ClaimBillingProcess with the DSN connection string
                            // after it has passed through ClsGeneral.DecodePassword. The stored
                            // text goes through ExtactRequest and then WriteResponse, and every
                            // "#_V_S_#" marker in the output becomes a comma. strMsg is filled by
                            // reference but never read.
                            var dt = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.RealTime, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                            txtRequest.Text = dt.WriteResponse(dt.ExtactRequest(Request), ref strMsg).Replace("#_V_S_#", ",");
                        }

                        if (Response.Trim() != "")
                        {
                            string strMsg = "";
                            pnl___ReqRes.Visible = true;
                            var dt = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.RealTime, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                            // Same steps as the request, except the stored text is parsed with
                            // ExtactResponse before WriteResponse.
                            txtResponse.Text = dt.WriteResponse(dt.ExtactResponse(Response), ref strMsg).Replace("#_V_S_#", ",");
                        }

                        // The panel is hidden again only when both parts are blank.
                        if ((Request.Trim() == "") && (Response.Trim() == ""))
                        {
                            pnl___ReqRes.Visible = false;
                            Validation.v.MsgBox("Request and Response of claim not found in db");
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Copies a chosen master table from the store in cmbClaimStore into the database behind
        /// BLL.DB.GetData's default connection. cmbCopyMaster index 1–5 picks a single table, and
        /// index 6 copies three label tables in turn. Any other index does nothing. Each generator
        /// query runs on the remote store and returns one column, lblQuery, holding one ready-made
        /// INSERT statement per source row. CopyMaster then runs those statements here.
        /// </summary>
        private void btnCopyMaster_Click(object sender, EventArgs e)
        {
            try
            {
                #region validation

                // The wait cursor is set before validation so that the finally block resets it on
                // every path.
                Cursor.Current = Cursors.WaitCursor;

                if (cmbClaimStore.SelectedIndex <= 0)
                {
                    MessageBox.Show("Invalid Pharmacy selected.");
                    cmbClaimStore.Focus(); cmbClaimStore.SelectAll();
                    return;
                }

                if (cmbClaimStore.SelectedValue.ToString().Trim() == "")
                {
                    MessageBox.Show("Invalid Pharmacy Selected.");
                    cmbClaimStore.Focus(); cmbClaimStore.SelectAll();
                    return;
                }

                #endregion

                string QryAllPharmacy = "";

                if (cmbCopyMaster.SelectedIndex == 1)
                {
                    // Prescriber copy: only rows with Active_Presciber = 1. Every value passes
                    // through isnull(...,'') and varchar(max), so it is inserted as a quoted
                    // string. Name and address fields double their single quotes, so a value
                    // containing an apostrophe still gives a valid literal. Remark is always
                    // copied as empty. IsDelete is false, so the rows are added to whatever is
                    // already in the local table.
                    QryAllPharmacy = "select 'insert into dbo.RX_Prescriber(Prescriberid,Created_Date, Modified_Date, [Status], Active_Presciber, Service_Level_Rxf, Service_Level_Cng,Service_Level_Ref, Service_Level_New,PrescriberName, FName,  LName,MName,  [Address],AddressLine2,City,  State,Zip,  Office_Phone,Fax_Phone,Alt_Phone,DEA_Number,  NPI,   State_License, DPS,Sure_Scripts_SPI,EmailID,Remark,SS_ServiceLevel,IsSureScript) values('''+convert(varchar(max),isnull(Prescriberid,''))+''','''+convert(varchar(max),isnull(Created_Date,''))+''','''+convert(varchar(max),isnull(Modified_Date,''))+''','''+convert(varchar(max),isnull(Status,''))+''','''+convert(varchar(max),isnull(Active_Presciber,''))+''','''+convert(varchar(max),isnull(Service_Level_Rxf,''))+''','''+convert(varchar(max),isnull(Service_Level_Cng,''))+''','''+convert(varchar(max),isnull(Service_Level_Ref,''))+''','''+convert(varchar(max),isnull(Service_Level_New,''))+''','''+convert(varchar(max),replace(isnull(PrescriberName,''),'''',''''''))+''','''+convert(varchar(max),replace(isnull(FName,''),'''',''''''))+''','''+convert(varchar(max),replace(isnull(LName,''),'''',''''''))+''','''+convert(varchar(max),replace(isnull(MName,''),'''',''''''))+''','''+convert(varchar(max),replace(isnull([Address],''),'''',''''''))+''','''+convert(varchar(max),replace(isnull(AddressLine2,''),'''',''''''))+''','''+convert(varchar(max),replace(isnull(City,''),'''',''''''))+''','''+convert(varchar(max),isnull(State,''))+''','''+convert(varchar(max),isnull(Zip,''))+''','''+convert(varchar(max),isnull(Office_Phone,''))+''','''+convert(varchar(max),isnull(Fax_Phone,''))+''','''+convert(varchar(max),isnull(Alt_Phone,''))+''','''+convert(varchar(max),isnull(DEA_Number,''))+''','''+convert(varchar(max),isnull(NPI,''))+''','''+convert(varchar(max),isnull(State_License,''))+''','''+convert(varchar(max),isnull(DPS,''))+''','''+convert(varchar(max),isnull(Sure_Scripts_SPI,''))+''','''+convert(varchar(max),isnull(EmailID,''))+''','''+convert(varchar(max),isnull('',''))+''','''+convert(varchar(max),isnull(SS_ServiceLevel,''))+''','''+convert(varchar(max),isnull(IsSureScript,''))+''')' lblQuery from RX_Prescriber where isnull(Active_Presciber,0)=1";
                    CopyMaster("Prescriber Master", "RX_Prescriber", false, QryAllPharmacy);
                }
                else if (cmbCopyMaster.SelectedIndex == 2)
                {
                    // Insurance copy: only rows with Status = 1. Remark is written as an empty
                    // string, and only Multiple_Claim_Transmittals and PlanName have their quotes
                    // doubled. Existing local rows are kept.
                    QryAllPharmacy = "select 'insert into  dbo.RX_Insurance(Software_Vendor_Id,InsuranceID,[Address],Phone,Fax,Alt_Phone_1,EmailID,Provider_ID_Qualifier,Provider_ID,Pharmacy_No,Precriber_ID_To_Transmit,Cash_Plan,NCPDP_Version,Multiple_Claim_Transmittals,[340B_Plan_Type],Remark,[Status],Created_Date,Modified_Date,IsEVP,MedicaidAgencyNo,MedicaidSubrogationInternalControlNo,Active,PlanCode,PlanName,Plan_Bin,Processor_Control,ResidanceCode) values('''+convert(varchar(max),isnull(Software_Vendor_Id,''))+''','''+convert(varchar(max),isnull(InsuranceID,''))+''','''+convert(varchar(max),isnull(Address,''))+''','''+convert(varchar(max),isnull(Phone,''))+''','''+convert(varchar(max),isnull(Fax,''))+''','''+convert(varchar(max),isnull(Alt_Phone_1,''))+''','''+convert(varchar(max),isnull(EmailID,''))+''','''+convert(varchar(max),isnull(Provider_ID_Qualifier,''))+''','''+convert(varchar(max),isnull(Provider_ID,''))+''','''+convert(varchar(max),isnull(Pharmacy_No,''))+''','''+convert(varchar(max),isnull(Precriber_ID_To_Transmit,''))+''','''+convert(varchar(max),isnull(Cash_Plan,''))+''','''+convert(varchar(max),isnull(NCPDP_Version,''))+''','''+convert(varchar(max),replace(isnull(Multiple_Claim_Transmittals,''),'''',''''''))+''','''+convert(varchar(max),isnull([340B_Plan_Type],''))+''','''+convert(varchar(max),'')+''','''+convert(varchar(max),isnull(Status,''))+''','''+convert(varchar(max),isnull(Created_Date,''))+''','''+convert(varchar(max),isnull(Modified_Date,''))+''','''+convert(varchar(max),isnull(IsEVP,''))+''','''+convert(varchar(max),isnull(MedicaidAgencyNo,''))+''','''+convert(varchar(max),isnull(MedicaidSubrogationInternalControlNo,''))+''','''+convert(varchar(max),isnull(Active,''))+''','''+convert(varchar(max),isnull(PlanCode,''))+''','''+convert(varchar(max),replace(isnull(PlanName,''),'''',''''''))+''','''+convert(varchar(max),isnull(Plan_Bin,''))+''','''+convert(varchar(max),isnull(Processor_Control,''))+''','''+convert(varchar(max),isnull(ResidanceCode,''))+''')' lblQuery from RX_Insurance where isnull(Status,0)=1";
                    CopyMaster("Insurance Master", "RX_Insurance", false, QryAllPharmacy);
                }
                else if (cmbCopyMaster.SelectedIndex == 3)
                {
                    // Drug copy: only rows with Active_Drug = 1. Drug_Name, Manufacturer and
                    // Created_Date have their quotes doubled, and every other column is copied as
                    // a plain quoted string.
                    QryAllPharmacy = "select 'insert into dbo.RX_Drug(Product_ID_Qualifier,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size,RetailPrice,Acquisition_Cost,AcqCostUpdatedDate,Drug_AWP, AWPUpdatedDate, Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,Drug_Type,Compound_Drug,SupplyItem,Generic_Drug, Unit_Of_Measure,Control_Class,DrugDosageForm,DrugStrength,DrugShape,DrugColour,DrugImprint,BackID,AutoTransmit,AutoRefill,UpdateAcqOnline,UpdateAWPOnline) values('''+convert(varchar(max),isnull(Product_ID_Qualifier,''))+''','''+convert(varchar(max),replace(isnull(Drug_Name,''),'''',''''''))+''','''+convert(varchar(max),isnull(NDC_ProductID,''))+''','''+convert(varchar(max),isnull(MedicaidNo,''))+''','''+convert(varchar(max),replace(isnull(Manufacturer,''),'''',''''''))+''','''+convert(varchar(max),isnull(Pkg_Size,''))+''','''+convert(varchar(max),isnull(RetailPrice,''))+''','''+convert(varchar(max),isnull(Acquisition_Cost,''))+''','''+convert(varchar(max),isnull(AcqCostUpdatedDate,''))+''','''+convert(varchar(max),isnull(Drug_AWP,''))+''','''+convert(varchar(max),isnull(AWPUpdatedDate,''))+''','''+convert(varchar(max),isnull(Direct_Price,''))+''','''+convert(varchar(max),isnull(Fed_Mec_Price,''))+''','''+convert(varchar(max),replace(isnull(Created_Date,''),'''',''''''))+''','''+convert(varchar(max),isnull(Modified_Date,''))+''','''+convert(varchar(max),isnull(Active_Drug,''))+''','''+convert(varchar(max),isnull(Drug_Type,''))+''','''+convert(varchar(max),isnull(Compound_Drug,''))+''','''+convert(varchar(max),isnull(SupplyItem,''))+''','''+convert(varchar(max),isnull(Generic_Drug,''))+''','''+convert(varchar(max),isnull(Unit_Of_Measure,''))+''','''+convert(varchar(max),isnull(Control_Class,''))+''','''+convert(varchar(max),isnull(DrugDosageForm,''))+''','''+convert(varchar(max),isnull(DrugStrength,''))+''','''+convert(varchar(max),isnull(DrugShape,''))+''','''+convert(varchar(max),isnull(DrugColour,''))+''','''+convert(varchar(max),isnull(DrugImprint,''))+''','''+convert(varchar(max),isnull(BackID,''))+''','''+convert(varchar(max),isnull(AutoTransmit,''))+''','''+convert(varchar(max),isnull(AutoRefill,''))+''','''+convert(varchar(max),isnull(UpdateAcqOnline,''))+''','''+convert(varchar(max),isnull(UpdateAWPOnline,''))+''')' lblQuery from RX_Drug where isnull(Active_Drug,0)=1";
                    CopyMaster("Drug Master", "rx_Drug", false, QryAllPharmacy);
                }
                else if (cmbCopyMaster.SelectedIndex == 4)
                {
                    // Sig copy: Days is always written as 0, whatever the source holds. The
                    // statements come out in SigKey order.
                    QryAllPharmacy = "select 'insert into mSig(SigKey,SigInfo,Days) values('''+convert(varchar(max),replace(isnull(SigKey,''),'''',''''''))+''','''+convert(varchar(max),replace(isnull(SigInfo,''),'''',''''''))+''','''+convert(varchar(max),0)+''')' lblQuery from msig order by SigKey";
                    CopyMaster("Sig Master", "mSig", false, QryAllPharmacy);
                }
                else if (cmbCopyMaster.SelectedIndex == 5)
                {
                    // OTC copy: each statement is wrapped in "if not exists" on UPC, so a UPC
                    // already present locally is skipped and running it again adds no duplicates.
                    // Eight flag columns get fixed values, McKessoItemNo is blank, and the three
                    // dates use the target server's getdate(). Pkg_Size, Price, UnitAcqCost, upc,
                    // ndc, BarCode and Is_Active have no isnull. With SQL Server's default null
                    // concatenation, a NULL in any of them makes lblQuery NULL, and CopyMaster
                    // skips that row as empty.
                    QryAllPharmacy = "select 'if not exists(select UPC from POS_OneClickItem where UPC='''+convert(varchar(max),isnull(UPC,''))+''') begin insert into pos_oneclickitem (Qty_In_Hand,Tax,DiscountableItem,FoodStamp,Coupons,FSAType,IsDispalyOnPOS,Discount,Pkg_Size,Price,UnitAcqCost,upc,ndc,BarCode,McKessoItemNo,ItemName,ShortItemName,Is_Active,Manufacturer,CreatedDate,modifiedDate,AWPpriceupdatedate) values(''0'',''0'',''0'',''1'',''1'',''1'',''0'',''0'','''+ replace(convert(varchar(max),Pkg_Size),'''','''''')+''','''+ replace(convert(varchar(max),Price),'''','''''')+''','''+ replace(convert(varchar(max),UnitAcqCost),'''','''''')+''','''+ replace(convert(varchar(max),upc),'''','''''')+''','''+ replace(convert(varchar(max),ndc),'''','''''')+''','''+ replace(convert(varchar(max),BarCode),'''','''''')+''','''+ replace(convert(varchar(max),''),'''','''''')+''','''+ replace(convert(varchar(max),isnull(ItemName,'')),'''','''''')+''','''+ replace(convert(varchar(max),isnull(ShortItemName,'')),'''','''''')+''','''+ replace(convert(varchar(max),Is_Active),'''','''''')+''','''+ replace(convert(varchar(max),isnull(Manufacturer,'')),'''','''''')+''', getdate(),getdate(),getdate()) end' lblQuery from pos_oneclickitem where Is_Active=1";
                    CopyMaster("OTC Master", "POS_OneClickItem", false, QryAllPharmacy);
                }
                else if (cmbCopyMaster.SelectedIndex == 6)
                {
                    // All three label tables use IsDelete = true, so each local table is emptied
                    // and its identity reseeded before its rows are inserted. The order is form
                    // types, then fields, then other settings. The outer isnull(...,'') and the
                    // lblQuery!='' filter drop rows whose statement came out NULL. Values
                    // converted to varchar(20) are cut to 20 characters.
                    QryAllPharmacy = "select * from (select isnull('insert into Rx_LabelFormType(FormName,Active,DefaultLabel) values('''+convert(varchar(20),isnull(FormName,0))+''','''+convert(varchar(20),isnull(Active,0))+''','''+convert(varchar(20),isnull(DefaultLabel,0))+''')','') lblQuery  from Rx_LabelFormType )abc where lblQuery!=''";
                    CopyMaster("Retail Label Form Type", "Rx_LabelFormType", true, QryAllPharmacy);

                    // ItemId and ItemName are joined without isnull or conversion. Numeric
                    // settings are written unquoted. A NULL in ItemId, ItemName or an unwrapped
                    // numeric column removes that row through the outer filter.
                    QryAllPharmacy = "select * from (select isnull('insert into rx_labeldesign_temp(ItemId,ItemName,CrLeft,CrTop,Font,IsVisible,IsBold,IsRotateWarning,IsRotate,IsVertical,CreatedDate,LabelType) values(''' + ItemId+''','''+ItemName+''','+convert(varchar(20),CrLeft)+','+convert(varchar(20),CrTop)+','+convert(varchar(20),Font)+','+convert(varchar(20),IsVisible)+','+convert(varchar(20),IsBold)+','+convert(varchar(20),isnull(IsRotateWarning,0))+','+convert(varchar(20),isnull(IsRotate,0))+','+convert(varchar(20),IsVertical)+',getdate(),'+convert(varchar(20),LabelType)+')','') lblQuery from rx_labeldesign_temp )abc where lblQuery!=''";
                    CopyMaster("Retail Label Fields", "rx_labeldesign_temp", true, QryAllPharmacy);

                    // FederalWarning keeps varchar(max) and is the only value here that is not
                    // limited to 20 characters. labelType is written unquoted, and the rest are
                    // quoted strings.
                    QryAllPharmacy = "select * from (select isnull('insert into Rx_LableOtherSetting(PrintRetailDrugInfo,LabelMessage,IsRotateLabel,RetailRxLabelSigLength,FederalWarning,RetailPhLabelSigLength,LabelEduMsgHeight,lblDrugImageWidth,lblDrugImageHeight,NDCBarcodeHeight,LabelEduCharLimit,LabelEduMsgWidth,RxLabelDrugLength,DrugBarcodeWidth,DrugBarcodeHeight,GenRxBarcodeHeight,GenRxBarcodeWidth,LabelBarcodeHeight,LabelBarcodeWidth,ReceiptBarcodeHeight,ReceiptBarcodeWidth,PhLogoPath,PhLogoHeight,PhLogoWidth,Ph2ndLogoPath,Ph2ndLogoHeight,Ph2ndLogoWidth,labelType,DeliveryNoteLenght,LabelHeight,LabelWidth,LabelOrientation,LabelPaperSize,PrintRetailDrugInfoForRefill,NDCBarcodeWidth) values('''+convert(varchar(20),isnull(PrintRetailDrugInfo,0))+''','''+convert(varchar(20),isnull(LabelMessage,''))+''','''+convert(varchar(20),isnull(IsRotateLabel,0))+''','''+convert(varchar(20),isnull(RetailRxLabelSigLength,0))+''','''+convert(varchar(max),isnull(FederalWarning,''))+''','''+convert(varchar(20),isnull(RetailPhLabelSigLength,0))+''','''+convert(varchar(20),isnull(LabelEduMsgHeight,0))+''','''+convert(varchar(20),isnull(lblDrugImageWidth,0))+''','''+convert(varchar(20),isnull(lblDrugImageHeight,0))+''','''+convert(varchar(20),isnull(NDCBarcodeHeight,0))+''','''+convert(varchar(20),isnull(LabelEduCharLimit,0))+''','''+convert(varchar(20),isnull(LabelEduMsgWidth,0))+''','''+convert(varchar(20),isnull(RxLabelDrugLength,0))+''','''+convert(varchar(20),isnull(DrugBarcodeWidth,0))+''','''+convert(varchar(20),isnull(DrugBarcodeHeight,0))+''','''+convert(varchar(20),isnull(GenRxBarcodeHeight,0))+''','''+convert(varchar(20),isnull(GenRxBarcodeWidth,0))+''','''+convert(varchar(20),isnull(LabelBarcodeHeight,0))+''','''+convert(varchar(20),isnull(LabelBarcodeWidth,0))+''','''+convert(varchar(20),isnull(ReceiptBarcodeHeight,0))+''','''+convert(varchar(20),isnull(ReceiptBarcodeWidth,0))+''','''+convert(varchar(20),isnull(PhLogoPath,''))+''','''+convert(varchar(20),isnull(PhLogoHeight,0))+''','''+convert(varchar(20),isnull(PhLogoWidth,0))+''','''+convert(varchar(20),isnull(Ph2ndLogoPath,''))+''','''+convert(varchar(20),isnull(Ph2ndLogoHeight,0))+''','''+convert(varchar(20),isnull(Ph2ndLogoWidth,0))+''','+convert(varchar(20),isnull(labelType,0))+','''+convert(varchar(20),isnull(DeliveryNoteLenght,0))+''','''+convert(varchar(20),isnull(LabelHeight,0))+''','''+convert(varchar(20),isnull(LabelWidth,0))+''','''+convert(varchar(20),isnull(LabelOrientation,0))+''','''+convert(varchar(20),isnull(LabelPaperSize,0))+''','''+convert(varchar(20),isnull(PrintRetailDrugInfoForRefill,0))+''','''+convert(varchar(20),isnull(NDCBarcodeWidth,0))+''')','') lblQuery  from Rx_LableOtherSetting )abc where lblQuery!=''";
                    CopyMaster("Retail Label Other Settings", "Rx_LableOtherSetting", true, QryAllPharmacy);
                }
            }
            catch (Exception Ex)
            {
                Cursor.Current = Cursors.Arrow;
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                cmbCopyMaster.Focus(); cmbCopyMaster.SelectAll();
            }
        }

        /// <summary>
        /// Fetches generated statements from the cmbClaimStore store with the given query and runs
        /// each one through BLL.DB.GetData. At the end it reports how many succeeded, using
        /// MasterName in the message. MasterTableName is used only when IsDelete clears the local
        /// table. Disconnect(false) runs in the finally block, including after the null-table
        /// return, so a call made for index 6 connects and disconnects three times.
        /// </summary>
        private void CopyMaster(string MasterName, string MasterTableName, bool IsDelete, string query)
        {
            try
            {
                MyConnect();

                if (proxy == null)
                {
                    context = new System.ServiceModel.InstanceContext(this);
                    proxy = new BelmeRix.ServiceReference1.GARLADORServiceClient(context);
                }

                // IsExecuted and int_count change only after a statement runs without throwing, so
                // both reflect successes only.
                bool IsExecuted = false;
                int int_count = 0;

                DataTable dt = proxy.GetClientData(query, cmbClaimStore.SelectedValue.ToString().Trim());
                if (dt == null)
                {
                    Cursor.Current = Cursors.Arrow;
                    MessageBox.Show("Store disconnected from service.\r\nRefresh client and then try again.");
                    cmbCopyMaster.Focus();
                    return;
                }

                // Clearing happens only when the store returned at least one row, so an empty or
                // fully filtered remote result leaves the local table untouched. DBCC CHECKIDENT
                // with reseed 0 on a table that has held rows makes the next identity value 1.
                if (dt.Rows.Count > 0 && IsDelete)
                {
                    BLL.DB.GetData("delete from " + MasterTableName);
                    BLL.DB.GetData("dbcc checkident(" + MasterTableName + ", reseed, 0)");

                    if (MasterTableName.ToLower().Trim() == "rx_insurance") BLL.DB.GetData("delete from rx_insurance where isevp=1");
                }

                // Each statement runs as its own call. The per-row catch lets the loop go on after
                // a failed insert. For example, 10 rows with 2 failures report "Total : 8".
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // A DBNull cell turns into "" through ToString, so NULL statements are
                        // skipped here along with blank ones.
                        if (dr["lblQuery"].ToString().Trim() == "")
                        {
                            continue;
                        }

                        BLL.DB.GetData(dr["lblQuery"].ToString().Trim());
                        IsExecuted = true;
                        int_count = int_count + 1;
                    }
                    catch
                    {
                    }
                }

                // No message is shown when nothing ran, whether the table was empty or every
                // statement failed.
                if (IsExecuted)
                {
                    MessageBox.Show("Total : " + int_count + " " + MasterName + " record copied successfully.");
                }
            }
            catch (Exception Ex)
            {
                Cursor.Current = Cursors.Arrow;
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                Disconnect(false);
                cmbCopyMaster.Focus(); cmbCopyMaster.SelectAll();
            }
        }

        /// <summary>
        /// Lists every row of AdvRxClients from the server database at ServerConnectionString. SNo
        /// is numbered in client-name order to match the ORDER BY.
        /// </summary>
        private void btnDisplayClient_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = BLL.DB.GetData("select ROW_NUMBER() over(order by clientname) SNo,NCPDP,ClientName,Active from AdvRxClients order by ClientName", ServerConnectionString);
                dgvClientDB.DataSource = dt;
            }
            catch (Exception Ex)
            {
                Cursor.Current = Cursors.Arrow;
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnDisplayClient.Focus(); btnDisplayClient.Select();
            }
        }

        /// <summary>
        /// Adds a client to AdvRxClients on the server database with Active = 1 and IsSSClientOnly
        /// = 0, then reloads the client grid. Both text boxes must be non-blank, and
        /// ServerConnectionString must not be empty.
        /// </summary>
        private void btnAddClient_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                #region validation

                if (txtNcpdpDB.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid NCPDP.");
                    txtNcpdpDB.Focus(); txtNcpdpDB.Select();
                    return;
                }

                if (txtClientNameDB.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Client Name.");
                    txtClientNameDB.Focus(); txtClientNameDB.Select();
                    return;
                }

                if (ServerConnectionString == "")
                {
                    Validation.v.MsgBox("Invalid Connection String.");
                    return;
                }

                #endregion

                // Single quotes are removed from both values, not doubled, so a client name with
                // an apostrophe is saved without it.
                string str = "insert into AdvRxClients(NCPDP,ClientName,Active,IsSSClientOnly) values('" + txtNcpdpDB.Text.Replace("'", "").Trim() + "','" + txtClientNameDB.Text.Replace("'", "").Trim() + "',1,0)";
                BLL.DB.GetData(str, ServerConnectionString);

                txtNcpdpDB.Text = "";
                txtClientNameDB.Text = "";

                Validation.v.MsgBox("Client addedd successfully.");
                // Reloads the grid by calling the display handler directly. That handler sets
                // focus to its own button, and then this method's finally block moves focus to
                // btnAddClient.
                btnDisplayClient_Click(sender, e);
            }
            catch (Exception Ex)
            {
                Cursor.Current = Cursors.Arrow;
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnAddClient.Focus(); btnAddClient.Select();
            }

        }

        #endregion

        /// <summary>
        /// Sets active = 1 on the AdvRxDBExecuted rows for the QueryID in txtQueryID, but only for
        /// rows that are still inactive and not yet executed. Single quotes in the ID are doubled.
        /// </summary>
        private void btnUpdateSelectedQuery_Click(object sender, EventArgs e)
        {
            try
            {
                #region validation

                if (ServerConnectionString == "")
                {
                    Validation.v.MsgBox("Invalid Connection String..!!");
                    return;
                }

                if (txtQueryID.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid QueryID.");
                    txtQueryID.Focus(); txtQueryID.SelectAll();
                    return;
                }

                #endregion

                // Database errors are caught and shown through Validation.v.MsgBox. The success
                // message appears after the call returns, whatever number of rows matched.
                try
                {
                    BLL.DB.GetData("update AdvRxDBExecuted set active = 1 where QueryID='" + txtQueryID.Text.Trim().Replace("'", "''") + "' and IsExecuted=0 and active=0", ServerConnectionString);
                    Validation.v.MsgBox("updated successfully.");
                }
                catch (Exception Ex)
                {
                    Validation.v.MsgBox(Ex.Message);
                }

            }
            catch (Exception Ex)
            {
                // Catches errors from the validation steps, since the inner try handles the update
                // itself.
                MessageBox.Show(Ex.Message);
            }
        }
    }
}
