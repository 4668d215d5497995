/*
 * Runs a real-time prescription benefit check. The user picks a patient, a drug, a quantity, a
 * days supply and one of the patient's active insurance plans. The coverage button then builds
 * request XML with RealTimeBenifitProgram, sends it through the web service proxy and shows the
 * reply in webBrowser1. Error replies are written to the browser as text. Other replies go to
 * ShowResponse, which strips namespace prefixes, walks the Body to fill dtRequested and
 * dtAlternate, and renders those rows as HTML tables. ShowResponse sets the style strings,
 * LineBreak and TotalColinRow that the HTML helpers read. An opener can preset the public fields
 * and FromRx before Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Configuration;
using GARLADOR;
using BLL = GARLADOR.BLL;
using System.Data.SqlClient;
using System.Threading;
namespace BelmeRix.SureScript
{
    /// <summary>
    /// All parsing and rendering state lives in instance fields. Each check runs to completion on
    /// the UI thread before the next click can start another, so one form instance handles one
    /// reply at a time.
    /// </summary>
    public class RTPBAccelerator : Form
    {

        /// <summary>
        /// Scratch result of the last Controls.Find call in the focus handlers. It is overwritten
        /// on every Enter or Leave and holds nothing between events.
        /// </summary>
        private Control[] Allctrls;
        #region "Global Variable"
        /// <summary>
        /// Flag receives the rights level read by CheckUserRights. PatientID and the public strings
        /// below are inputs an opener sets before the form loads; "0" is their not-set value.
        /// PatientID becomes txtPName.Tag when FromRx is true.
        /// </summary>
        public string Flag = "", PatientID = "0";
        public string Pname = "0";
        public string DrugID = "0";
        public string DrugName = "0";
        public string OrderQty = "0";
        public string Days = "0";
        /// <summary>
        /// When true, Load copies Pname, PatientID, DrugName, DrugID, OrderQty and Days into the
        /// input boxes and runs the patient lookup at once, instead of waiting for the user to
        /// search.
        /// </summary>
        public bool FromRx = false;

        private DataTable dtPatientCoverage;

        /// <summary>
        /// Number of data cells per HTML row used by GetAllPropertyRows, GetTableRow and
        /// GetBlankRow. It is 0 until ShowResponse sets it to 4, and GetTableRow reads exactly that
        /// many array entries.
        /// </summary>
        private int TotalColinRow;
        /// <summary>
        /// Width value handed to ClsGeneral.InsertNewLine by FormatNodeTextValue. It is set to 500
        /// in ShowResponse, so formatting done before any reply is shown passes 0.
        /// </summary>
        private int LineBreak;


        /// <summary>
        /// Two-column name/value table created empty in Load. AddRowInResponseTable appends to it,
        /// so that method needs Load to have run first.
        /// </summary>
        private DataTable dtResponse;
        /// <summary>
        /// One row per pricing coverage of the requested drug. It is rebuilt from scratch on every
        /// ShowResponse call, so rows from an earlier check never mix with the current one.
        /// </summary>
        private DataTable dtRequested;
        /// <summary>
        /// One row per PatientSpecificPricingCoverages found inside each
        /// AlternativeMedicationInformation node. It is rebuilt on every ShowResponse call, and a
        /// non-empty table adds the Alternate Medication section to the page.
        /// </summary>
        private DataTable dtAlternate;

        /// <summary>
        /// Scratch four-entry cell array passed to GetTableRow. ReadSubNode_Observation and
        /// GetClassName each overwrite it just before use.
        /// </summary>
        private string[] temp;

        private DataRow[] tempDR;

        #endregion

        #region StylesheetStrings

        //.class
        private string ClassStyle = "";
        //.labeldatavalue
        private string LabelStyle = "";
        //.datavalue
        private string TextStyle = "";
        //.classtable

        private string classtablestyle = "";
        /// <summary>
        /// Inline style attributes for alert values and price values. Like the other style strings
        /// they stay empty until ShowResponse assigns them, so markup built earlier carries empty
        /// style text.
        /// </summary>
        private string AlertTextStyle = "";
        private string PriceTextStyle = "";

        /// <summary>
        /// Marker placed after every generated label/value block. ShowBodyString splits on it to
        /// make one table cell per block. Node text containing this exact sequence would be split
        /// into extra cells, since HTML encoding leaves these characters unchanged.
        /// </summary>
        private string Seperator = "#_V_S_#";

        #endregion

        #region "Dispose Button"



        /// <summary>
        /// Highlights the control that received focus. The lookup is by name with searchAllChildren
        /// true, so controls inside panels are found too, and only the first match is coloured. The
        /// designer wires it to cmbInsPlan Enter.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            //any control focus came in true
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            //have to give any control name (allctrl)
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of the Enter handler. It restores the normal background of the first control
        /// with the sender's name when focus leaves; the designer wires it to cmbInsPlan Leave.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            //any control focus came out false
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            //have to give any control name (allctrl)
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        /// <summary>
        /// Passed unchanged as the relates-to message ID when btnPatientCoverage_Click builds the
        /// request. It stays empty unless the opener assigns it.
        /// </summary>
        public string RelatesMsgID = "";

        #region "clicking Events"
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handler, so a button reached by Tab looks the same
        /// as one under the pointer. Both btnCancel and btnPatientCoverage are wired to this pair.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's current Enabled value back, so a disabled button keeps its disabled
        /// look after the pointer or focus leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
        }


        #endregion

        #region "Clicking Methods"

        #region "Constructor"

        /// <summary>
        /// Constructor
        /// </summary>
        public RTPBAccelerator()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Reads the rights level for code "531" into Flag. Any value other than FullAccess or
        /// ReadOnly shows the not-authorised message and returns false. ReadOnly disables the whole
        /// form, Cancel included, yet returns true. An exception is shown, logged and treated as
        /// denied.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("531");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly") { this.Enabled = false; }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError(this.Name, "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;

            }
        }

        /// <summary>
        /// Form Load handler. It sizes the inner text boxes of the two search combos, hooks
        /// Enter-key handlers onto their inner TextBox1, since the designer wires nothing there,
        /// and creates dtResponse. When FromRx is set it prefills every input, loads the patient's
        /// plans, and leaves focus on the coverage button so one Enter press starts the check.
        /// </summary>
        private void EZScriptEligibiliy_Load(object sender, EventArgs e)
        {
            try
            {
                txtTransferFrom.CtrlType = "drug";
                // Each SearchCombo hosts an inner TextBox1. Widening it to the host width lets
                // typed text use the whole visible box.
                txtTransferFrom.TextBox1.Width = txtTransferFrom.Width;
                txtPName.TextBox1.Width = txtPName.Width;
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);
                txtTransferFrom.TextBox1.KeyPress += new KeyPressEventHandler(txtTransferFrom_KeyPress);
                this.dtResponse = new DataTable();
                this.dtResponse.Columns.Add("NodeName");
                this.dtResponse.Columns.Add("NodeValue");
                this.dtResponse.Clear();

                // Patient box gets focus first. In the FromRx path PatientLeave moves focus to the
                // drug box, and the coverage button then takes it.
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
                if (FromRx)
                {
                    txtPName.TextBox1.Text = Pname;
                    // The ID goes into Tag because PatientLeave and the coverage check test Tag,
                    // not the text, when deciding whether a patient is chosen.
                    txtPName.Tag = PatientID;
                    // Both result grids are hidden so search results from the prefilled text do
                    // not cover the form.
                    dgvSearch.Visible = false;
                    txtTransferFrom.TextBox1.Text = DrugName;
                    txtTransferFrom.Tag = DrugID;
                    dgvDrugSearch.Visible = false;
                    txtQty.Text = OrderQty;
                    txtDays.Text = Days;

                    PatientLeave();

                    btnPatientCoverage.Focus();
                    btnPatientCoverage.Select();
                }
            }
            catch (Exception f)
            {
                GARLADOR.Validation.v.MsgBox(f.Message);
                BLL.Errorlog.WriteError(this.Name, "EZScriptEligibiliy_Load", f.Message, f, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Enter (character 13) in the patient box runs the patient lookup. Other keys pass through
        /// untouched, and any exception from the lookup is ignored here.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    PatientLeave();

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs only when the patient box has text and Tag holds an ID other than empty or "0". It
        /// reloads the patient row, loads the patient's active plans into cmbInsPlan behind a
        /// "Select Insurance" entry, preselects a plan, and moves focus to the drug box. Every
        /// failure is swallowed, so the form simply stays as it was.
        /// </summary>
        private void PatientLeave()
        {
            try
            {
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    // Single quotes in the ID are doubled before it is placed in the SQL text. The
                    // query also maps the stored gender code to a one-letter value and formats DOB
                    // as yyyy-mm-dd.
                    DataTable dt2 = BLL.DB.GetData("select RecordID,PName,FName first_name,LName last_name,case Gender when 878 then 'M' when 879 then 'F' else 'O' end gender,convert(varchar,DOB,23) dob,zip,SocialSecNo SSN from RX_Patient where RecordID='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dt2.Rows.Count > 0)
                    {
                        // Display name and ID are rewritten upper-cased and trimmed from the
                        // database row, so later checks and the request use the stored ID.
                        txtPName.TextBox1.Text = dt2.Rows[0]["PName"].ToString().ToUpper().Trim();
                        txtPName.Tag = dt2.Rows[0]["RecordID"].ToString().ToUpper().Trim();


                        try
                        {
                            // Only plans with Status '1' are listed. Each label joins PlanCode,
                            // the PrimaryPlan text in brackets, and the BIN and PCN, and the
                            // PRIMARY search below matches against this whole label.
                            DataTable dt = BLL.DB.GetData("SELECT a.RecordID,(b.[PlanCode] + ' (' + PrimaryPlan + ')     [ BIN - ' + b.Plan_Bin + '  PCN - ' + b.Processor_Control +' ]') as [PlanCode] FROM RX_InsurancePlan a left outer join RX_Insurance b on b.recordid = a.plan_id WHERE PatientID='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "' and a.[Status] = '1' ");
                            if (dt.Rows.Count > 0)
                            {
                                FillComboInsurance(dt, cmbInsPlan, "PlanCode", "RecordId");
                                // The placeholder row is inserted at index 0 after the query, so
                                // it is listed first with value "0". AcceptChanges marks it
                                // unchanged like the loaded rows.
                                DataRow dr = dt.NewRow();
                                dt.Rows.InsertAt(dr, 0);
                                dt.Rows[0]["RecordId"] = "0";
                                dt.Rows[0]["PlanCode"] = "Select Insurance";
                                dt.AcceptChanges();
                                cmbInsPlan.DataSource = dt;
                                cmbInsPlan.DisplayMember = "PlanCode";
                                cmbInsPlan.ValueMember = "RecordId";

                                // Stays "0" when no label contains PRIMARY, which selects the
                                // placeholder. The search is case-insensitive through ToUpper, and
                                // only the first match counts.
                                string primaryrecordID = "0";
                                DataTable iDT = (DataTable)cmbInsPlan.DataSource;
                                if (iDT != null)
                                {
                                    foreach (DataRow iDR in iDT.Rows)
                                    {
                                        if (iDR["PlanCode"].ToString().ToUpper().Contains("PRIMARY"))
                                        {
                                            primaryrecordID = iDR["RECORDID"].ToString();
                                            break;
                                        }
                                    }
                                }

                                // An empty RECORDID on the matched row falls back to "0", the
                                // placeholder value.
                                if (primaryrecordID == "") primaryrecordID = "0";

                                // Since the query returned at least one plan, the list holds the
                                // placeholder plus one or more plans. The final assignment
                                // therefore picks the primary plan, or the placeholder when none
                                // matched.
                                if (cmbInsPlan.SelectedValue == null) cmbInsPlan.SelectedValue = "0";
                                else cmbInsPlan.SelectedValue = primaryrecordID;
                                if (cmbInsPlan.Items.Count == 1) cmbInsPlan.SelectedValue = "0";
                                else cmbInsPlan.SelectedValue = primaryrecordID;


                            }

                        }
                        catch
                        {
                        }

                        txtTransferFrom.TextBox1.Focus();
                        txtTransferFrom.TextBox1.SelectAll();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter in the drug box moves to the quantity box only when a drug with a non-zero ID is
        /// selected. Otherwise focus stays put so the search can continue.
        /// </summary>
        private void txtTransferFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    if (txtTransferFrom.TextBox1.Text.Trim() != "" && txtTransferFrom.Tag.ToString().Trim() != "" && txtTransferFrom.Tag.ToString().Trim() != "0")
                    {
                        txtQty.Focus();
                        txtQty.SelectAll();
                    }
                }
            }
            catch
            {

            }
        }
        private void FillComboInsurance(DataTable dtm, ComboBox cmbname, string dispmem, string valuemem)
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError(this.Name, "FillComboInsurance", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates patient, drug, quantity and days in that order. The first failure shows a
        /// message, focuses and selects that field, and returns before any request is built. Valid
        /// input is turned into request XML, sent synchronously, checked for an error status, and
        /// displayed. The finally block restores focus and the cursor on every path, including
        /// early returns.
        /// </summary>
        private void btnPatientCoverage_Click(object sender, EventArgs e)
        {
            try
            {
                // Same three-part test as PatientLeave: text present and Tag neither empty nor
                // "0". Typing a name without choosing a result leaves Tag empty and fails here.
                if (!(txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != ""
                    && txtPName.Tag.ToString().Trim() != "0"))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Patient.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }

                if (!(txtTransferFrom.TextBox1.Text.Trim() != "" && txtTransferFrom.Tag.ToString().Trim() != ""
                    && txtTransferFrom.Tag.ToString().Trim() != "0"))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Drug."); 
                    txtTransferFrom.TextBox1.Focus();
                    txtTransferFrom.TextBox1.SelectAll();
                    return;
                }

                // Both checks must pass. "abc" fails IsNumeric, while "0" and "-5" fail the
                // greater-than-zero test. "2.5" is accepted because the comparison is done as a
                // double.
                if (!ClsGeneral.IsNumeric(txtQty.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Qty for check coverage."); 
                    txtQty.Focus();
                    txtQty.SelectAll();
                    return;
                }

                if (Convert.ToDouble(txtQty.Text.Trim()) <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Qty for check coverage.");
                    txtQty.Focus();
                    txtQty.SelectAll();
                    return;
                }

                if (!ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Days Supply for check coverage."); 
                    txtDays.Focus();
                    txtDays.SelectAll();
                    return;
                }

                if (Convert.ToDouble(txtDays.Text.Trim()) <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Days Supply for check coverage.");
                    txtDays.Focus();
                    txtDays.SelectAll();
                    return;
                }

                //now start the real time for check patient coverage
                Cursor.Current = Cursors.WaitCursor;
                string outputMessage="";
                // Fixed provider ID string passed unchanged to the request builder as the primary
                // provider.
                string primaryProviderId = "S00000000000005";

                string relatesTomessageID = RelatesMsgID;
                string Patient_RecordID = txtPName.Tag.ToString().Trim() ;
                string drug_RecordID = txtTransferFrom.Tag.ToString().Trim() ;
                // Defaults to "0", the placeholder's value. If SelectedValue is null, ToString
                // throws, the empty catch runs, and the request goes out with "0".
                string Insurance_RecordID = "0";
                try
                {
                    Insurance_RecordID = cmbInsPlan.SelectedValue.ToString().Trim() ;
                }
                catch
                {
                }
                // A fresh integer ID is generated for every click. It is passed both into the XML
                // as the message ID and to the web service call alongside it.
                string messageID = GARLADOR.ClsGeneral.GenerateUniqueIntegerID().ToString();

                
                // The builder receives the "DSN" connection string from configuration after
                // ClsGeneral.DecodePassword. The same builder instance is reused below to read the
                // reply's error status.
                GARLADOR.SurescriptXML.RealTimeBenifitProgram rbmProg = new GARLADOR.SurescriptXML.RealTimeBenifitProgram(GARLADOR.ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // Quantity and days are sent as the trimmed text that passed validation. The
                // pharmacy NCPDP value and pharmacist record ID come from global variables.
                string xmlMsgRequest = rbmProg.CreateSendRTBPxmlMessage(relatesTomessageID, Patient_RecordID,
                       drug_RecordID, Insurance_RecordID, messageID, GlobalData.GlobalVariables.PharmacyNCPDP, primaryProviderId, txtQty.Text.Trim(), txtDays.Text.Trim(), GlobalData.GlobalVariables.RPH_RecordID);

                //Now send this message and process the response
                BelmeRix.SureScriptWebRef.SurescriptsWebService webrefSS;
                webrefSS = new BelmeRix.SureScriptWebRef.SurescriptsWebService();

                // The call is synchronous on the UI thread, so the form does not respond until the
                // reply arrives. The wait cursor set above is the only feedback during that time.
                outputMessage = webrefSS.SSRTPBRequest(xmlMsgRequest, messageID);



                // Starts as the raw reply with no error flagged. If ReadVerifyErrorStatusMessage
                // throws, the empty catch keeps the raw reply and it is parsed as a normal
                // response.
                string outputMessageDecode = outputMessage;
                bool isErrorOccured = false;

                try
                {
                    outputMessageDecode = rbmProg.ReadVerifyErrorStatusMessage(outputMessage, ref isErrorOccured);

                    if (outputMessageDecode.Trim() == "")
                        outputMessageDecode = outputMessage; // it should be error message form response.

                }
                catch
                {
                }

                // An error reply is written to the browser as-is without XML parsing. Every other
                // reply goes through ShowResponse, which builds the HTML tables.
                if (isErrorOccured)
                {
                    //display the error. 
                    webBrowser1.Refresh();
                    webBrowser1.Document.Write(outputMessageDecode);
                }
                else
                {
                    webBrowser1.Refresh();
                    ShowResponse(outputMessageDecode);
                }



            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError(this.Name, "btnPatientCoverage_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
            finally
            {
                btnPatientCoverage.Focus();
                btnPatientCoverage.Select();
                Cursor.Current = Cursors.Arrow;
            }

        }

        #endregion

        #region "Other Methods"

        /// <summary>
        /// Appends one trimmed name/value row to dtResponse and accepts it immediately. Any
        /// failure, such as a null value or dtResponse not yet created, is ignored silently.
        /// </summary>
        private void AddRowInResponseTable(string strNode, string StrValue)
        {
            try
            {
                DataRow dr = dtResponse.NewRow();
                dr["NodeName"] = strNode.Trim();
                dr["NodeValue"] = StrValue.Trim();
                dtResponse.Rows.Add(dr);
                dtResponse.AcceptChanges();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parses the reply and writes the final HTML page. Text that is not well-formed XML is
        /// written raw and the method returns. Otherwise it rebuilds the requested and alternate
        /// tables, sets every style string, walks Header and Body, then renders the Response
        /// section, the requested medication and any alternates. Errors show a message, and the
        /// cursor is restored in finally.
        /// </summary>
        private void ShowResponse(string XmlMessage)
        {
            try
            {

                Cursor = Cursors.WaitCursor;

                // Prefixes are removed as plain text so element names become bare and can be
                // matched by GetElementsByTagName and the upper-case name comparisons. For
                // example, "<rfs-pmbc:Body>" becomes "<Body>"; xmlns declarations keep their form.
                XmlMessage = XmlMessage.Replace("rfs-pmbc:", "");
                XmlMessage = XmlMessage.Replace("datatypes:", "");
                XmlMessage = XmlMessage.Replace("transport:", "");





                // XmlDataDocument derives from XmlDocument and is used here only for LoadXml and
                // tag-name lookups.
                XmlDataDocument xmlDoc = new XmlDataDocument();

                try
                {

                    // A plain error string or an HTML page from the service throws here. The catch
                    // then shows that text directly instead of tables.
                    xmlDoc.LoadXml(XmlMessage);
                }
                catch (Exception)
                {
                    webBrowser1.Refresh();
                    webBrowser1.Document.Write(XmlMessage);
                    return;

                }

                // Column names must match those written in ShowBodyChildNodeString. Assigning to a
                // name not added here throws inside that method's try, which reports it in a
                // message box.
                dtRequested = new DataTable();
                dtRequested.Columns.Add("DrugName");
                dtRequested.Columns.Add("NDC");
                dtRequested.Columns.Add("Qty");
                dtRequested.Columns.Add("DaysSupply");
                dtRequested.Columns.Add("Substitutions");

                dtRequested.Columns.Add("PharmacyType");
                dtRequested.Columns.Add("DrugStatus");


                dtRequested.Columns.Add("FreeText");
                dtRequested.Columns.Add("QuantityPriced");
                dtRequested.Columns.Add("DaysSupplyPriced");
                dtRequested.Columns.Add("PlanPayAmount");
                dtRequested.Columns.Add("EstimatedPatientPayAmount");
                dtRequested.Columns.Add("OOPAppliedAmount");
                dtRequested.Columns.Add("OOPRemainingAmount");
                dtRequested.Columns.Add("DeductibleAppliedAmount");
                dtRequested.Columns.Add("DeductibleRemainingAmount");
                dtRequested.Columns.Add("ReferenceCode");
                dtRequested.Columns.Add("ReferenceText");
                dtRequested.Columns.Add("PriorAuthRequired");

                dtRequested.Clear();





                // Same layout as dtRequested except there is no FreeText column.
                // AlternativeMedicationInformationString writes every column listed here except
                // that one.
                dtAlternate = new DataTable();
                dtAlternate.Columns.Add("DrugName");
                dtAlternate.Columns.Add("NDC");
                dtAlternate.Columns.Add("Qty");
                dtAlternate.Columns.Add("DaysSupply");
                dtAlternate.Columns.Add("Substitutions");

                dtAlternate.Columns.Add("PharmacyType");
                dtAlternate.Columns.Add("DrugStatus");

                dtAlternate.Columns.Add("QuantityPriced");
                dtAlternate.Columns.Add("DaysSupplyPriced");
                dtAlternate.Columns.Add("PlanPayAmount");
                dtAlternate.Columns.Add("EstimatedPatientPayAmount");
                dtAlternate.Columns.Add("OOPAppliedAmount");
                dtAlternate.Columns.Add("OOPRemainingAmount");
                dtAlternate.Columns.Add("DeductibleAppliedAmount");
                dtAlternate.Columns.Add("DeductibleRemainingAmount");
                dtAlternate.Columns.Add("ReferenceCode");
                dtAlternate.Columns.Add("ReferenceText");
                dtAlternate.Columns.Add("PriorAuthRequired");

                dtAlternate.Clear();



                // These fields are read by FormatNodeTextValue, GetAllPropertyRows and the
                // ReadSubNode helpers, so they must be assigned before ShowHeaderString and
                // ShowBodyString run below.
                LineBreak = 500;
                TotalColinRow = 4;

                AlertTextStyle = "style=' background-color: red ; font-weight: bold;font-size:14px;color: black;'";

                LabelStyle = "style=' background-color: yellowgreen; font-weight: bold;font-size:12px;color: black;'";
                TextStyle = "style=' background-color: white ; font-weight: bold;font-size:12px;color: black;'";
                PriceTextStyle = "style=' background-color: lightSalmon ; font-weight: bold;font-size:12px;color: black;'";
                ClassStyle = "bgcolor = 'yellowgreen'" + "style=' background-color: #022a5d; font-weight: bold;font-size:14px;color: white;'";
                classtablestyle = "bgcolor = 'Lavender'" + " style='font-size:10px; font-weight:bold;font-family:palatino linotype;  color:black; width:100%;'";

                // rfs-pmbc:PMBenefitCheckResponse
                string bodyNodeName = "";
                XmlNode headerNode;
                XmlNode bodysNode;
                // Item(0) returns null when no element matches, so headerNode and bodysNode may be
                // null. bodyNodeName is filled only when both Header and Body exist, as the
                // upper-cased name of Body's first child.
                XmlNodeList lstheader = xmlDoc.GetElementsByTagName("Header");
                headerNode = lstheader.Item(0);
                bodysNode = xmlDoc.GetElementsByTagName("Body").Item(0);
                if (lstheader.Count > 0)
                {
                    headerNode = lstheader.Item(0);
                    XmlNodeList lstbody = xmlDoc.GetElementsByTagName("Body");
                    if (lstbody.Count > 0)
                    {
                        bodysNode = lstbody.Item(0);
                        // LoadXml drops insignificant whitespace by default, so Body's first child
                        // is normally the message element rather than a text node.
                        bodyNodeName = bodysNode.ChildNodes[0].Name.ToUpper().Trim();
                    }
                }

                // With a null Header the loop throws inside ShowHeaderString, which shows the
                // exception message and returns an empty string.
                ShowHeaderString(headerNode);
                // ShowBodyString returns HTML only for Response-type sections. As a side effect it
                // fills dtRequested and dtAlternate, so it must run before the loops below read
                // those tables.
                string response = ShowBodyString(bodysNode, bodyNodeName);


                string DTableStyle = "";
                string output = "";

                DTableStyle = "bgcolor='whitesmoke' style='font-size:12px;font-family:Verdana; width:100%' ";


                output = "";
                // The first requested row opens the table with drug name, NDC, quantity and days.
                // Later rows hold further coverages for the same drug and add only their detail
                // rows plus a blank spacer row. The drug name comes from the drug box, not from
                // the reply.
                output = "<span " + ClassStyle + " >&nbsp;Requested Medication : &nbsp;</span><br/>";
                int i;
                i = 0;
                foreach (DataRow dr in this.dtRequested.Rows)
                {
                    try
                    {
                        if (i == 0)
                        {
                            output = output + "<table " + DTableStyle + "><tr><td><span " + LabelStyle + " >&nbsp;Drug Name : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["DrugName"].ToString().Trim() + "&nbsp;</span></td>";
                            output = output + "<td><span " + LabelStyle + " >&nbsp;NDC : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["NDC"].ToString().Trim() + "&nbsp;</span></td>";
                            output = output + "<td><span " + LabelStyle + " >&nbsp;Qty : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["Qty"].ToString().Trim() + "&nbsp;</span></td>";
                            output = output + "<td><span " + LabelStyle + " >&nbsp;Days : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["DaysSupply"].ToString().Trim() + "&nbsp;</span></td></tr>";

                            // Each detail block appears only when its key field is non-empty.
                            // PharmacyType gates the status row, QuantityPriced the pricing row,
                            // OOPAppliedAmount the out-of-pocket and deductible row, and
                            // ReferenceCode the alert row.
                            if (dr["PharmacyType"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;Pharmacy Type : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["PharmacyType"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Drug Status : &nbsp;</span><span " + AlertTextStyle + " >&nbsp;" + dr["DrugStatus"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;PA Required : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["PriorAuthRequired"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Substitutions : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["Substitutions"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }

                            // For the first coverage, pricing values use PriceTextStyle. The
                            // branch for later coverages uses plain TextStyle for the same fields.
                            if (dr["QuantityPriced"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;Qty Priced : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["QuantityPriced"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Days Priced : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["DaysSupplyPriced"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Plan Paid : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["PlanPayAmount"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Estimated Patient Cost : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["EstimatedPatientPayAmount"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }

                            // Within this row the three remaining amounts each add a cell only
                            // when their own value is non-empty.
                            if (dr["OOPAppliedAmount"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;OOP Applied Amt : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["OOPAppliedAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["OOPRemainingAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;OOPRemainingAmount : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["OOPRemainingAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["DeductibleAppliedAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;DeductibleAppliedAmount : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["DeductibleAppliedAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["DeductibleRemainingAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;DeductibleRemainingAmount : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["DeductibleRemainingAmount"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }

                            // ReferenceCode and ReferenceText may each hold several alerts joined
                            // with "<br/>" by ReadSubNode_PricingCoverage, so they show as stacked
                            // lines in one cell.
                            if (dr["ReferenceCode"].ToString().Trim() != "")
                                output = output + "<tr><td valign='top'><span " + LabelStyle + " >&nbsp;" + dr["ReferenceCode"].ToString().Trim() + "&nbsp;</span></td>";

                            if (dr["ReferenceText"].ToString().Trim() != "")
                                output = output + "<td  valign='top' colspan='3'><span " + TextStyle + " >&nbsp;" + dr["ReferenceText"].ToString().Trim() + "&nbsp;</span></td></tr>";


                            if (dr["FreeText"].ToString().Trim() != "")
                                output = output + "<tr><td  valign='top' colspan='4'><span " + TextStyle + " >&nbsp;" + dr["FreeText"].ToString().Trim() + "&nbsp;</span></td></tr>";
                        }
                        else
                        {

                            // Rows after the first skip the drug header and list only this
                            // coverage's details, ending with the spacer row.
                            if (dr["PharmacyType"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;Pharmacy Type : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["PharmacyType"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Drug Status : &nbsp;</span><span " + AlertTextStyle + " >&nbsp;" + dr["DrugStatus"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;PA Required : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["PriorAuthRequired"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Substitutions : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["Substitutions"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }
                            if (dr["QuantityPriced"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;Qty Priced : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["QuantityPriced"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Days Priced : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["DaysSupplyPriced"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Plan Paid : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["PlanPayAmount"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Estimated Patient Cost : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["EstimatedPatientPayAmount"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }
                            if (dr["OOPAppliedAmount"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;OOP Applied Amt : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["OOPAppliedAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["OOPRemainingAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;OOPRemainingAmount : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["OOPRemainingAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["DeductibleAppliedAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;DeductibleAppliedAmount : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["DeductibleAppliedAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["DeductibleRemainingAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;DeductibleRemainingAmount : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["DeductibleRemainingAmount"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }

                            if (dr["ReferenceCode"].ToString().Trim() != "")
                                output = output + "<tr><td valign='top'><span " + LabelStyle + " >&nbsp;" + dr["ReferenceCode"].ToString().Trim() + "&nbsp;</span></td>";

                            if (dr["ReferenceText"].ToString().Trim() != "")
                                output = output + "<td  valign='top' colspan='3'><span " + TextStyle + " >&nbsp;" + dr["ReferenceText"].ToString().Trim() + "&nbsp;</span></td></tr>";



                            if (dr["FreeText"].ToString().Trim() != "")
                                output = output + "<tr><td  valign='top' colspan='4'><span " + TextStyle + " >&nbsp;" + dr["FreeText"].ToString().Trim() + "&nbsp;</span></td></tr>";


                            // Four blank cells separate one coverage block from the next inside
                            // the same table.
                            output += "<tr><td><span>&nbsp;</span></td><td><span>&nbsp;</span></td><td><span>&nbsp;</span></td><td><span>&nbsp;</span></td></tr>";

                        }
                        // The counter advances only after a row renders without an exception. If
                        // building a row throws, i is not advanced and the next row takes the
                        // first-row layout.
                        i++;
                    }
                    catch
                    {
                    }
                }


                output += "</table>";
                //now for bind any alternative med
                if (this.dtAlternate.Rows.Count > 0)
                {
                    i = 0;
                    // Numbering restarts for alternates, and each alternate opens its own table
                    // headed by a red "[n]." index. For example, the second row is shown as
                    // "[2].".
                    output = output + "<br/><br/><span " + ClassStyle + " >&nbsp;Alternate Medication : &nbsp;</span><br/>";
                    foreach (DataRow dr in this.dtAlternate.Rows)
                    {
                        try
                        {
                            i++;
                            // i is incremented before use, so the first alternate is numbered 1,
                            // not 0.
                            output = output + "<table " + DTableStyle + "><tr><td><span " + AlertTextStyle + ">[" + i + "].&nbsp;&nbsp;</span><span " + LabelStyle + " >Drug Name : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["DrugName"].ToString().Trim() + "&nbsp;</span></td>";
                            output = output + "<td><span " + LabelStyle + " >&nbsp;NDC : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["NDC"].ToString().Trim() + "&nbsp;</span></td>";
                            output = output + "<td><span " + LabelStyle + " >&nbsp;Qty : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["Qty"].ToString().Trim() + "&nbsp;</span></td>";
                            output = output + "<td><span " + LabelStyle + " >&nbsp;Days : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["DaysSupply"].ToString().Trim() + "&nbsp;</span></td></tr>";

                            if (dr["PharmacyType"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;Pharmacy Type : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["PharmacyType"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Drug Status : &nbsp;</span><span " + AlertTextStyle + " >&nbsp;" + dr["DrugStatus"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;PA Required : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["PriorAuthRequired"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Substitutions : &nbsp;</span><span " + TextStyle + " >&nbsp;" + dr["Substitutions"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }
                            if (dr["QuantityPriced"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;Qty Priced : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["QuantityPriced"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Days Priced : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["DaysSupplyPriced"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Plan Paid : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["PlanPayAmount"].ToString().Trim() + "&nbsp;</span></td>";
                                output = output + "<td><span " + LabelStyle + " >&nbsp;Estimated Patient Cost : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["EstimatedPatientPayAmount"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }
                            if (dr["OOPAppliedAmount"].ToString().Trim() != "")
                            {
                                output = output + "<tr><td><span " + LabelStyle + " >&nbsp;OOP Applied Amt : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["OOPAppliedAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["OOPRemainingAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;OOPRemainingAmount : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["OOPRemainingAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["DeductibleAppliedAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;DeductibleAppliedAmount : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["DeductibleAppliedAmount"].ToString().Trim() + "&nbsp;</span></td>";

                                if (dr["DeductibleRemainingAmount"].ToString().Trim() != "")
                                    output = output + "<td><span " + LabelStyle + " >&nbsp;DeductibleRemainingAmount : &nbsp;</span><span " + PriceTextStyle + " >&nbsp;" + dr["DeductibleRemainingAmount"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            }

                            if (dr["ReferenceCode"].ToString().Trim() != "")
                                output = output + "<tr><td valign='top'><span " + LabelStyle + " >&nbsp;" + dr["ReferenceCode"].ToString().Trim() + "&nbsp;</span></td>";

                            if (dr["ReferenceText"].ToString().Trim() != "")
                                output = output + "<td  valign='top' colspan='3'><span " + TextStyle + " >&nbsp;" + dr["ReferenceText"].ToString().Trim() + "&nbsp;</span></td></tr>";
                            output += "<tr><td><span>&nbsp;</span></td><td><span>&nbsp;</span></td><td><span>&nbsp;</span></td><td><span>&nbsp;</span></td></tr>";


                        }
                        catch
                        {
                        }

                    }




                    output += "</table>";
                }




                // The page order is the Response-section tables first, then the requested section,
                // then any alternates. The whole document replaces the browser's current content
                // in one write.
                webBrowser1.Document.Write("<body>" + response + "<br/>" + output + "</body>");
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds a table with one header cell per column name, then one block per data row with a
        /// cell per column. Values go in as ToString without HTML encoding. For example, a table
        /// with 2 columns and 3 rows gives 2 header cells and three blocks of 2 cells.
        /// </summary>
        public string ConvertDataTableToHTML(DataTable dt)
        {
            string TableStyle = "bgcolor='whitesmoke' style='font-size:12px;font-family:Verdana; width:100%' ";
            string html = "<table " + TableStyle + ">";            //add header row
            html += "<tr style= 'background-color:lightgray;color: Black; text-align:left; ' >";
            for (int i = 0; i < dt.Columns.Count; i++)
                html += "<td style= 'background-color:lightyellow;color: Black; text-align:left; '>" + dt.Columns[i].ColumnName + "</td>";
            html += "</tr>";
            //add rows
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                html += "<tbody style= 'background-color:lightgray;color: Black; text-align:left; '>";
                for (int j = 0; j < dt.Columns.Count; j++)
                    html += "<td>" + dt.Rows[i][j].ToString() + "</td>";
                html += "</tbody>";
            }
            html += "</table>";
            return html;
        }

        /// <summary>
        /// Recursively flattens a node into label/value blocks separated by Seperator. Leaf nodes
        /// and single-child nodes become an upper-cased name label plus encoded upper-cased text;
        /// nodes with several children are descended into. For example,
        /// &lt;From&gt;ABC&lt;/From&gt; yields label "FROM" and value "ABC". On error it shows the
        /// message and returns what it has built so far.
        /// </summary>
        private string ShowHeaderString(XmlNode Headernode)
        {
            string output = "";

            try
            {

                foreach (XmlNode singlenode in Headernode.ChildNodes)
                {
                    string CurrentNodeName = singlenode.Name.ToUpper().Trim();

                    if (singlenode.HasChildNodes)
                    {
                        if (singlenode.ChildNodes.Count == 1)
                        {
                            output = output + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>";
                            output = output + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;
                        }
                        else
                        {

                            output += ShowHeaderString(singlenode);
                        }
                    }
                    else
                    {
                        output = output + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>";
                        output = output + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            return output;


        }

        /// <summary>
        /// Walks the children of the message element, the first child of Body. Each child with
        /// several child nodes becomes one HTML table: Response through ReadSubNode_Response,
        /// everything else through ShowBodyChildNodeString. Pending blocks in output are turned
        /// into a table only when such a node is reached, and only tempOutput is returned.
        /// </summary>
        private string ShowBodyString(XmlNode BodyNode, string MsgType)
        {
            string output = "";
            string tempOutput = "";
            try
            {
                // Split with StringSplitOptions.None keeps empty pieces. GetAllPropertyRows skips
                // them, so a trailing separator adds no cell.
                string[] splitStr = new string[] { Seperator };
                foreach (XmlNode singleChildNode in BodyNode.ChildNodes[0].ChildNodes)
                {
                    string CurrentNodeName = singleChildNode.Name.ToUpper().Trim();

                    if (singleChildNode.HasChildNodes)
                    {
                        if (singleChildNode.ChildNodes.Count == 1)
                        {
                            // A text-only element has exactly one child, its text node, so it
                            // lands here. ShowBodyChildNodeString finds no element children in it
                            // and returns "", leaving only a separator in output.
                            output = output + ShowBodyChildNodeString(singleChildNode, MsgType) + Seperator;
                        }
                        else
                        {
                            // Response sections render their reason codes and response type
                            // through ReadSubNode_Response. The pending output, including those
                            // blocks, becomes one table with four cells per row.
                            if (CurrentNodeName == "Response".ToUpper())
                            {
                                output = output + ReadSubNode_Response(singleChildNode) + Seperator;
                                if (output.Trim() != "")
                                {

                                    if (tempOutput.Trim() != "")
                                        tempOutput = tempOutput + "<table " + classtablestyle + ">" + GetAllPropertyRows(output.Split(splitStr, StringSplitOptions.None)) + "</table>";
                                    else
                                        tempOutput = "<table " + classtablestyle + ">" + GetAllPropertyRows(output.Split(splitStr, StringSplitOptions.None)) + "</table>";

                                }
                                // Output is cleared after each table so the next table starts only
                                // with blocks gathered after this node.
                                output = "";
                            }
                            else
                            {
                                // ShowBodyChildNodeString fills the data tables and returns "". So
                                // with nothing pending, output is just Seperator. It splits into
                                // two empty pieces, both skipped, and GetAllPropertyRows returns a
                                // single row of four blank cell pairs.
                                output = output + ShowBodyChildNodeString(singleChildNode, MsgType) + Seperator;
                                if (output.Trim() != "")
                                {

                                    if (tempOutput.Trim() != "")
                                        tempOutput = tempOutput + "<table " + classtablestyle + ">" + GetAllPropertyRows(output.Split(splitStr, StringSplitOptions.None)) + "</table>";
                                    else
                                        tempOutput = "<table " + classtablestyle + ">" + GetAllPropertyRows(output.Split(splitStr, StringSplitOptions.None)) + "</table>";

                                }
                                output = "";
                            }

                        }
                    }
                    else
                    {
                        // Only nodes without children reach here, such as empty elements. Their
                        // InnerText is empty, so the value cell holds whatever FormatNodeTextValue
                        // makes of an empty string.
                        output = output + "<span " + LabelStyle + " >&nbsp;" + singleChildNode.Name.ToUpper().Trim() + "&nbsp;</span><br/>";
                        output = output + "<span " + TextStyle + " >&nbsp;" + FormatNodeTextValue(singleChildNode.Name.ToUpper().Trim(), singleChildNode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            return tempOutput;
        }

        /// <summary>
        /// Reads one message child. MedicationRequested fills the requested-drug locals. Each
        /// PatientSpecificPricingCoverages then adds a dtRequested row joining those locals with
        /// that coverage's pricing, so MedicationRequested must come first for its values to
        /// appear. AlternativeMedicationInformation fills dtAlternate. The returned string is
        /// always empty.
        /// </summary>
        private string ShowBodyChildNodeString(XmlNode BodyNode, string MsgType)
        {
            string output = "";
            //for requested med and Request pharmacy
            string NDC = "", Qty = "", DaysSupply = "", Substitutions = "", DrugName = "", PharmacyType = "", DrugStatus = "", QuantityPriced = "", DaysSupplyPriced = "", PlanPayAmount = "",
                EstimatedPatientPayAmount = "", OOPAppliedAmount = "", OOPRemainingAmount = "", DeductibleAppliedAmount = "", DeductibleRemainingAmount = "",
                ReferenceCode = "", ReferenceText = "", PriorAuthRequired = "", FreeText = "";

            // The requested drug name is the encoded text of the drug search box. The reply's own
            // description of the requested drug is not read.
            DrugName = EncodeText(txtTransferFrom.TextBox1.Text.Trim());


            try
            {


                foreach (XmlNode singlenode in BodyNode.ChildNodes)
                {
                    string CurrentNodeName = singlenode.Name.ToUpper().Trim();

                    if (singlenode.HasChildNodes)
                    {
                        if (CurrentNodeName == "MedicationRequested".ToUpper())
                        {
                            // A later MedicationRequested node overwrites these values for any
                            // coverage rows that follow it.
                            MedicationRequestedNodeString(singlenode, ref NDC, ref Qty, ref DaysSupply, ref Substitutions);

                        }

                        if (CurrentNodeName == "PatientSpecificPricingCoverages".ToUpper())
                        {
                            // ReadSubNode_PricingCoverage clears every pricing value before
                            // filling it. PharmacyType is set only when a Pharmacy child exists,
                            // so it carries over from an earlier coverage that had one.
                            PatientSpecificPricingCoveragesString(singlenode, ref PharmacyType, ref DrugStatus, ref QuantityPriced, ref DaysSupplyPriced, ref PlanPayAmount,
                        ref EstimatedPatientPayAmount, ref OOPAppliedAmount, ref OOPRemainingAmount, ref DeductibleAppliedAmount, ref DeductibleRemainingAmount, ref ReferenceCode, ref ReferenceText, ref PriorAuthRequired, ref FreeText);

                            DataRow dr = dtRequested.NewRow();
                            dr["DrugName"] = DrugName;

                            dr["NDC"] = NDC;
                            dr["Qty"] = Qty;
                            dr["DaysSupply"] = DaysSupply;
                            dr["Substitutions"] = Substitutions;
                            dr["PharmacyType"] = PharmacyType;
                            dr["DrugStatus"] = DrugStatus;

                            dr["FreeText"] = FreeText;
                            dr["QuantityPriced"] = QuantityPriced;
                            dr["DaysSupplyPriced"] = DaysSupplyPriced;
                            dr["PlanPayAmount"] = PlanPayAmount;
                            dr["EstimatedPatientPayAmount"] = EstimatedPatientPayAmount;
                            dr["OOPAppliedAmount"] = OOPAppliedAmount;
                            dr["OOPRemainingAmount"] = OOPRemainingAmount;
                            dr["DeductibleAppliedAmount"] = DeductibleAppliedAmount;
                            dr["DeductibleRemainingAmount"] = DeductibleRemainingAmount;
                            dr["ReferenceCode"] = ReferenceCode;
                            dr["ReferenceText"] = ReferenceText;
                            dr["PriorAuthRequired"] = PriorAuthRequired;

                            dtRequested.Rows.Add(dr);
                            dtRequested.AcceptChanges();

                        }

                        // Alternatives keep their own locals inside
                        // AlternativeMedicationInformationString, so they do not change the
                        // requested-drug values used above.
                        if (CurrentNodeName == "AlternativeMedicationInformation".ToUpper())
                        {
                            AlternativeMedicationInformationString(singlenode);

                        }




                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            return output;


        }


        /// <summary>
        /// Copies NDC, quantity, days supply and substitutions out of a MedicationRequested node
        /// through the ref parameters. HasChildNodes is true for elements holding only text, so
        /// plain value elements pass the check. Empty elements leave their ref unchanged.
        /// ProductCode and DrugCoded go through ReadSubNode_Product, and only the code is kept, not
        /// the qualifier. Always returns "".
        /// </summary>
        private string MedicationRequestedNodeString(XmlNode BodyNode, ref string NDC, ref string Qty, ref string DaysSupply, ref string Substitutions)
        {

            try
            {


                foreach (XmlNode singlenode in BodyNode.ChildNodes)
                {
                    string CurrentNodeName = singlenode.Name.ToUpper().Trim();

                    if (singlenode.HasChildNodes)
                    {

                        if (CurrentNodeName == "ProductCode".ToUpper() || CurrentNodeName == "DrugCoded".ToUpper())
                        {
                            string NDctype = "";
                            string NDCCODE = "";
                            ReadSubNode_Product(singlenode, ref NDctype, ref NDCCODE);
                            NDC = NDCCODE;
                        }

                        // Quantity is a structured node, and ReadSubNode_Quantity keeps only its
                        // Value child. For example, <Quantity><Value>30</Value>…</Quantity> gives
                        // "30".
                        if (CurrentNodeName == "Quantity".ToUpper())
                        {
                            string TempQty = "";
                            ReadSubNode_Quantity(singlenode, ref TempQty);
                            Qty = TempQty;

                        }


                        if (CurrentNodeName == "DaysSupply".ToUpper())
                        {
                            DaysSupply = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }

                        if (CurrentNodeName == "Substitutions".ToUpper())
                        {
                            Substitutions = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            return "";


        }
        /// <summary>
        /// Splits one PatientSpecificPricingCoverages node between ReadSubNode_Pharmacy and
        /// ReadSubNode_PricingCoverage. Several PricingCoverage children each reset and refill the
        /// outputs, so the last one wins. The business name is read into a local and dropped.
        /// Returns "".
        /// </summary>
        private string PatientSpecificPricingCoveragesString(XmlNode BodyNode, ref string PharmacyType, ref string DrugStatus, ref string QuantityPriced, ref string DaysSupplyPriced, ref string PlanPayAmount,
            ref string EstimatedPatientPayAmount, ref string OOPAppliedAmount, ref string OOPRemainingAmount, ref string DeductibleAppliedAmount, ref string DeductibleRemainingAmount, ref string ReferenceCode, ref string ReferenceText, ref string PriorAuthRequired, ref string FreeText)
        {
            string output = "";
            string BusinessName = "";
            try
            {


                foreach (XmlNode singlenode in BodyNode.ChildNodes)
                {
                    string CurrentNodeName = singlenode.Name.ToUpper().Trim();

                    if (singlenode.HasChildNodes)
                    {
                        if (CurrentNodeName == "Pharmacy".ToUpper())
                        {
                            ReadSubNode_Pharmacy(singlenode, ref PharmacyType, ref BusinessName);

                        }
                        else if (CurrentNodeName == "PricingCoverage".ToUpper())
                        {
                            ReadSubNode_PricingCoverage(singlenode, ref DrugStatus, ref QuantityPriced, ref DaysSupplyPriced, ref PlanPayAmount,
                        ref  EstimatedPatientPayAmount,
                           ref OOPAppliedAmount,
                        ref OOPRemainingAmount,
                        ref DeductibleAppliedAmount,
                        ref DeductibleRemainingAmount,
                        ref ReferenceCode,
                        ref ReferenceText,
                        ref PriorAuthRequired,
                        ref FreeText);
                        }



                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            return output;
        }
        /// <summary>
        /// Builds dtAlternate rows for one AlternativeMedicationInformation node. Locals start
        /// empty on each call. AlternativeMedication fills the drug fields, and each
        /// PatientSpecificPricingCoverages that follows adds a row with them. One alternative with
        /// two coverage nodes therefore gives two rows sharing the same drug name and NDC. Returns
        /// "".
        /// </summary>
        private string AlternativeMedicationInformationString(XmlNode BodyNode)
        {
            string output = "";
            string NDC = "", Qty = "", DaysSupply = "", Substitutions = "", DrugName = "", PharmacyType = "", DrugStatus = "", QuantityPriced = "", DaysSupplyPriced = "", PlanPayAmount = "",
                EstimatedPatientPayAmount = "", OOPAppliedAmount = "", OOPRemainingAmount = "", DeductibleAppliedAmount = "", DeductibleRemainingAmount = "",
                ReferenceCode = "", ReferenceText = "", PriorAuthRequired = "", FreeText = "";
            try
            {


                foreach (XmlNode singlenode in BodyNode.ChildNodes)
                {
                    string CurrentNodeName = singlenode.Name.ToUpper().Trim();

                    if (singlenode.HasChildNodes)
                    {
                        if (CurrentNodeName == "AlternativeMedication".ToUpper())
                        {
                            AlternativeMedication(singlenode, ref  DrugName, ref NDC, ref Qty, ref DaysSupply, ref Substitutions);

                        }

                        if (CurrentNodeName == "PatientSpecificPricingCoverages".ToUpper())
                        {
                            AlternativePatientSpecificPricingCoveragesString(singlenode, ref PharmacyType, ref DrugStatus, ref QuantityPriced,
                            ref DaysSupplyPriced, ref PlanPayAmount,
                        ref EstimatedPatientPayAmount, ref OOPAppliedAmount, ref OOPRemainingAmount,
                        ref DeductibleAppliedAmount, ref DeductibleRemainingAmount, ref ReferenceCode,
                        ref ReferenceText, ref PriorAuthRequired, ref FreeText);

                            // The row is added as soon as its coverage node is read, so an
                            // AlternativeMedication node listed after the coverages leaves these
                            // drug fields empty.
                            DataRow dr = this.dtAlternate.NewRow();
                            dr["DrugName"] = DrugName;

                            dr["NDC"] = NDC;
                            dr["Qty"] = Qty;
                            dr["DaysSupply"] = DaysSupply;
                            dr["Substitutions"] = Substitutions;
                            dr["PharmacyType"] = PharmacyType;
                            dr["DrugStatus"] = DrugStatus;

                            dr["QuantityPriced"] = QuantityPriced;
                            dr["DaysSupplyPriced"] = DaysSupplyPriced;
                            dr["PlanPayAmount"] = PlanPayAmount;
                            dr["EstimatedPatientPayAmount"] = EstimatedPatientPayAmount;
                            dr["OOPAppliedAmount"] = OOPAppliedAmount;
                            dr["OOPRemainingAmount"] = OOPRemainingAmount;
                            dr["DeductibleAppliedAmount"] = DeductibleAppliedAmount;
                            dr["DeductibleRemainingAmount"] = DeductibleRemainingAmount;
                            dr["ReferenceCode"] = ReferenceCode;
                            dr["ReferenceText"] = ReferenceText;
                            dr["PriorAuthRequired"] = PriorAuthRequired;



                            this.dtAlternate.Rows.Add(dr);
                            this.dtAlternate.AcceptChanges();

                        }


                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            return output;
        }
        /// <summary>
        /// Same reading as MedicationRequestedNodeString, plus DrugDescription, which supplies the
        /// alternate's name as encoded upper-cased text. Empty elements leave their ref values
        /// unchanged. Always returns "".
        /// </summary>
        private string AlternativeMedication(XmlNode BodyNode, ref string DrugName, ref string NDC, ref string Qty, ref string DaysSupply, ref string Substitutions)
        {
            try
            {


                foreach (XmlNode singlenode in BodyNode.ChildNodes)
                {
                    string CurrentNodeName = singlenode.Name.ToUpper().Trim();

                    if (singlenode.HasChildNodes)
                    {

                        if (CurrentNodeName == "ProductCode".ToUpper() || CurrentNodeName == "DrugCoded".ToUpper())
                        {
                            string NDctype = "";
                            string NDCCODE = "";
                            ReadSubNode_Product(singlenode, ref NDctype, ref NDCCODE);
                            NDC = NDCCODE;
                        }

                        if (CurrentNodeName == "Quantity".ToUpper())
                        {
                            string TempQty = "";
                            ReadSubNode_Quantity(singlenode, ref TempQty);
                            Qty = TempQty;

                        }
                        if (CurrentNodeName == "DrugDescription".ToUpper())
                        {
                            DrugName = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }

                        if (CurrentNodeName == "DaysSupply".ToUpper())
                        {
                            DaysSupply = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }

                        if (CurrentNodeName == "Substitutions".ToUpper())
                        {
                            Substitutions = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            return "";


        }
        /// <summary>
        /// Alternate-side counterpart of PatientSpecificPricingCoveragesString with the same rules:
        /// Pharmacy sets PharmacyType, and each PricingCoverage resets and refills the pricing
        /// values, so the last one wins.
        /// </summary>
        private string AlternativePatientSpecificPricingCoveragesString(XmlNode BodyNode, ref string PharmacyType, ref string DrugStatus, ref string QuantityPriced, ref string DaysSupplyPriced, ref string PlanPayAmount,
            ref string EstimatedPatientPayAmount, ref string OOPAppliedAmount, ref string OOPRemainingAmount, ref string DeductibleAppliedAmount,
            ref string DeductibleRemainingAmount, ref string ReferenceCode, ref string ReferenceText, ref string PriorAuthRequired, ref string FreeText)
        {
            string output = "";
            string BusinessName = "";
            try
            {


                foreach (XmlNode singlenode in BodyNode.ChildNodes)
                {
                    string CurrentNodeName = singlenode.Name.ToUpper().Trim();

                    if (singlenode.HasChildNodes)
                    {
                        if (CurrentNodeName == "Pharmacy".ToUpper())
                        {
                            ReadSubNode_Pharmacy(singlenode, ref PharmacyType, ref BusinessName);

                        }
                        else if (CurrentNodeName == "PricingCoverage".ToUpper())
                        {
                            ReadSubNode_PricingCoverage(singlenode, ref DrugStatus, ref QuantityPriced, ref DaysSupplyPriced, ref PlanPayAmount,
                        ref EstimatedPatientPayAmount, ref OOPAppliedAmount, ref OOPRemainingAmount, ref DeductibleAppliedAmount,
                        ref DeductibleRemainingAmount, ref ReferenceCode, ref ReferenceText, ref PriorAuthRequired, ref FreeText);
                        }



                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            return output;
        }

        //reading the observation schema for physical measurement of patient
        private string ReadSubNode_Observation(XmlNode nameNode)
        {
            string nameString = "";
            string lblmeasurement = "";
            try
            {
                int mcount = 0;

                if (nameNode.HasChildNodes)
                {

                    foreach (XmlNode singlenode in nameNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();

                        if (currenidstring == "Measurement".ToUpper())
                        {
                            // Resetting here makes a Value that follows a new Measurement without
                            // its own VitalSign fall back to the "VALUE" label.
                            lblmeasurement = "";
                            mcount++;
                            // The heading array has four entries, all non-empty, so GetTableRow
                            // emits four cells plus its one extra blank cell. mcount numbers
                            // measurements 1, 2 and so on within this node.
                            temp = new string[] { "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + mcount.ToString() + "&nbsp;</span>" + "&nbsp;", "&nbsp;", "&nbsp;", "&nbsp;" };
                            nameString = nameString + "<table " + classtablestyle + ">" + GetTableRow(temp) + "</table>" + Seperator;
                        }
                        else if (currenidstring == "VitalSign".ToUpper())
                        {
                            // The looked-up description is kept as the label for the next Value.
                            // For example, a VitalSign code whose master Description is "Height"
                            // makes the following Value appear under "HEIGHT".
                            string tempstr = FormatNodeTextValue(singlenode.Name.ToUpper().Trim(), getMasterDescription("VitalSign", singlenode.InnerText.ToUpper().Trim()));
                            lblmeasurement = tempstr;
                            string FinalTemp = lblmeasurement;
                            nameString = nameString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + FinalTemp.ToUpper() + "&nbsp;</span>" + Seperator;

                        }
                        else if (currenidstring == "LOINCVersion".ToUpper())
                        {

                            nameString = nameString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;

                        }
                        else if (currenidstring == "Value".ToUpper())
                        {
                            if (lblmeasurement == "") lblmeasurement = "Value";
                            nameString = nameString + "<span " + LabelStyle + " >&nbsp;" + lblmeasurement.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;

                        }
                        else if (currenidstring == "UnitOfMeasure".ToUpper())
                        {
                            string tempstr = FormatNodeTextValue(singlenode.Name.ToUpper().Trim(), getMasterDescription("VitalSign", singlenode.InnerText.ToUpper().Trim()));
                            string FinalTemp = tempstr;
                            nameString = nameString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + FinalTemp.ToUpper() + "&nbsp;</span>" + Seperator;

                        }
                        else if (currenidstring == "UCUMVersion".ToUpper())
                        {

                            nameString = nameString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;

                        }
                        else if (currenidstring == "ObservationDate".ToUpper())
                        {
                            if (singlenode.HasChildNodes)
                            {
                                // Only the first child's text is shown, so a date wrapped in an
                                // inner element displays without its wrapper.
                                nameString = nameString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.ChildNodes[0].InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;

                            }
                        }
                        else
                        {
                            nameString = nameString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;

                        }

                    }

                }
            }
            catch (Exception idtype)
            {
                throw idtype;
            }
            return nameString;
        }

        //reading the identification schema.
        private string ReadSubNode_Identification(XmlNode idNode)
        {
            string idtypeString = "";
            try
            {

                if (idNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in idNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();
                    }
                }
            }
            catch (Exception idtype)
            {
                throw idtype;
            }
            return idtypeString;
        }

        private string ReadSubNode_Communication(XmlNode commNode)
        {
            string commString = "";
            try
            {

                if (commNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in commNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();

                        if (currenidstring == "ElectronicMail".ToUpper())
                        {

                        }
                        else
                        {

                            if (singlenode.HasChildNodes)
                            {
                                foreach (XmlNode smallnode in singlenode.ChildNodes)
                                {
                                    string curSmalid = smallnode.Name.ToUpper().Trim();
                                    if (curSmalid == "NUMBER")
                                    {
                                        break;
                                    }

                                }
                            }
                        }
                    }
                }

            }
            catch (Exception commNodee)
            {
                throw commNodee;
            }
            return commString;
        }

        //reading the address schema.
        private string ReadSubNode_Address(XmlNode addressNode)
        {
            string addressString = "";
            try
            {
                if (addressNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in addressNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();

                    }
                }
            }
            catch (Exception addressE)
            {
                throw addressE;
            }
            return addressString;
        }

        //reading name schema for get all information, such as first,last,middle. etc.
        private string ReadSubNode_Name(XmlNode nameNode)
        {
            string nameString = "";
            try
            {
                if (nameNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in nameNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();

                        nameString = nameString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;

                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return nameString;
        }
        /// <summary>
        /// Sets Quantity only from a Value child, as encoded upper-cased text. Without one, the
        /// caller's value is left as it was. Always returns "".
        /// </summary>
        private string ReadSubNode_Quantity(XmlNode nameNode, ref string Quantity)
        {
            string nameString = "";
            try
            {
                if (nameNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in nameNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();

                        if (currenidstring == "Value".ToUpper())
                        {
                            Quantity = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currenidstring == "CodeListQualifier".ToUpper())
                        {
                        }
                        else if (currenidstring == "QuantityUnitOfMeasure".ToUpper())
                        {
                            if (singlenode.HasChildNodes)
                            { }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return nameString;
        }

        //reading the name of strength of the drug
        private string ReadSubNode_Strength(XmlNode nameNode)
        {
            string nameString = "";
            try
            {
                if (nameNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in nameNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();

                        if (currenidstring == "StrengthValue".ToUpper())
                        {
                        }
                        else if (currenidstring == "StrengthForm".ToUpper())
                        {
                            if (singlenode.HasChildNodes)
                            { }
                        }
                        else if (currenidstring == "StrengthUnitOfMeasure".ToUpper())
                        {
                            if (singlenode.HasChildNodes)
                            { }
                        }



                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return nameString;
        }

        //reading the product schema, in this schema basically availbale the different types of drug identifier, like ndc, pid, upc, etc.
        private string ReadSubNode_Product(XmlNode idNode, ref string qualifier, ref string code)
        {
            string idtypeString = "";
            try
            {
                if (idNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in idNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();

                        //if child node has NDCCode and NDCType and not self contain any other node

                        if (currenidstring == "ProductCode".ToUpper())
                        {
                            if (singlenode.HasChildNodes)
                            {

                                // The nested form relies on position. A ProductCode with fewer
                                // than two children throws here, and the exception reaches the
                                // caller's catch. The nested code is upper-cased, while the
                                // sibling Code form below keeps its case.
                                code = EncodeText(singlenode.ChildNodes[0].InnerText.ToUpper().Trim());
                                qualifier = singlenode.ChildNodes[1].InnerText.ToUpper().Trim();
                                if (qualifier == "ND") qualifier = "NDC";
                                else if (qualifier == "UP") qualifier = "UPC";
                                else if (qualifier == "CP") qualifier = "Compound".ToUpper();
                                else if (qualifier == "SP") qualifier = "Supply".ToUpper();
                                else qualifier = EncodeText(singlenode.InnerText.Trim());


                            }
                        }
                        if (currenidstring == "Code".ToUpper())
                        {
                            code = EncodeText(singlenode.InnerText.Trim());

                        }

                        else if (currenidstring == "Qualifier".ToUpper())
                        {
                            if (singlenode.InnerText.ToUpper().Trim() == "ND") qualifier = "NDC";
                            else if (singlenode.InnerText.ToUpper().Trim() == "UP") qualifier = "UPC";
                            else if (singlenode.InnerText.ToUpper().Trim() == "CP") qualifier = "Compound".ToUpper();
                            else if (singlenode.InnerText.ToUpper().Trim() == "SP") qualifier = "Supply".ToUpper();
                            else qualifier = EncodeText(singlenode.InnerText.Trim());
                        }
                    }
                }
            }
            catch (Exception idtype)
            {
                throw idtype;
            }
            return idtypeString;
        }

        /// <summary>
        /// Read the Pharmacy Type and Bussness Name
        /// </summary>
        /// <param name="nameNode"></param>
        /// <returns></returns>
        private string ReadSubNode_Pharmacy(XmlNode nameNode, ref string PharmacyType, ref string BusinessName)
        {
            // Each ref is set only when its child is present, so the caller's earlier value
            // survives otherwise. PharmacyType is HTML-encoded; BusinessName is not.
            string nameString = "";
            try
            {
                if (nameNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in nameNode.ChildNodes)
                    {
                        string currentString = singlenode.Name.ToUpper().Trim();

                        if (currentString == "PharmacyType".ToUpper())
                        {
                            PharmacyType = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "BusinessName".ToUpper())
                        {
                            BusinessName = singlenode.InnerText.ToUpper().Trim();
                        }


                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return nameString;
        }

        /// <summary>
        /// Fills every pricing field from one PricingCoverage node. All outputs are cleared first,
        /// so no value leaks from a previous coverage. Amounts are stored as encoded upper-cased
        /// text, not parsed as numbers. Exceptions are rethrown.
        /// </summary>
        private string ReadSubNode_PricingCoverage(XmlNode nameNode, ref string DrugStatus, ref string QuantityPriced, ref string DaysSupplyPriced, ref string PlanPayAmount,
            ref string EstimatedPatientPayAmount, ref string OOPAppliedAmount, ref string OOPRemainingAmount, ref string DeductibleAppliedAmount,
            ref string DeductibleRemainingAmount, ref string ReferenceCode, ref string ReferenceText, ref string PriorAuthRequired, ref string FreeText)
        {
            string nameString = "";
            DrugStatus = "";
            QuantityPriced = "";
            DaysSupplyPriced = "";
            PlanPayAmount = "";
            EstimatedPatientPayAmount = "";
            OOPAppliedAmount = "";
            OOPRemainingAmount = "";
            DeductibleAppliedAmount = "";
            DeductibleRemainingAmount = "";
            ReferenceCode = "";
            ReferenceText = "";
            PriorAuthRequired = "";
            FreeText = "";
            try
            {
                if (nameNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in nameNode.ChildNodes)
                    {
                        string currentString = singlenode.Name.ToUpper().Trim();

                        if (currentString == "DrugStatus".ToUpper())
                        {
                            //there two sub nodes
                            if (singlenode.HasChildNodes)
                            {
                                // The first child of DrugStatus is the status. A second child,
                                // when present, becomes FreeText. With only one child the index
                                // throws, the empty catch ignores it, and FreeText stays "".
                                DrugStatus = EncodeText(singlenode.ChildNodes[0].InnerText.ToUpper().Trim());
                                try
                                {
                                    FreeText = EncodeText(singlenode.ChildNodes[1].InnerText.ToUpper().Trim());
                                }
                                catch
                                {

                                }
                            }
                        }

                        else if (currentString == "QuantityPriced".ToUpper())
                        {
                            // QuantityPriced has the same structure as Quantity, so only its Value
                            // child is kept.
                            ReadSubNode_Quantity(singlenode, ref QuantityPriced);

                        }
                        else if (currentString == "DaysSupplyPriced".ToUpper())
                        {
                            DaysSupplyPriced = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "PlanPayAmount".ToUpper())
                        {
                            PlanPayAmount = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "EstimatedPatientPayAmount".ToUpper())
                        {
                            EstimatedPatientPayAmount = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "OOPAppliedAmount".ToUpper())
                        {
                            OOPAppliedAmount = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "OOPRemainingAmount".ToUpper())
                        {
                            OOPRemainingAmount = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "DeductibleAppliedAmount".ToUpper())
                        {
                            DeductibleAppliedAmount = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "DeductibleRemainingAmount".ToUpper())
                        {
                            DeductibleRemainingAmount = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "PriorAuthRequired".ToUpper())
                        {
                            PriorAuthRequired = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "CoverageAlerts".ToUpper())
                        {
                            string RefCode = "", RefText = "";
                            // CoverageAlerts may repeat. Codes and texts are joined separately
                            // with "<br/>". For example, alerts (A1, T1) and (A2, T2) give
                            // ReferenceCode "A1<br/>A2" and ReferenceText "T1<br/>T2".
                            ReadSubNode_CoverageAlerts(singlenode, ref RefCode, ref RefText);

                            if (ReferenceText.Trim() == "") ReferenceText = RefText;
                            else ReferenceText = ReferenceText + "<br/>" + RefText;

                            if (ReferenceCode.Trim() == "") ReferenceCode = RefCode;
                            else ReferenceCode = ReferenceCode + "<br/>" + RefCode;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return nameString;
        }


        /// <summary>
        /// Reads one alert's ReferenceCode and ReferenceText as encoded upper-cased text. An absent
        /// element leaves the caller's empty starting value unchanged.
        /// </summary>
        private string ReadSubNode_CoverageAlerts(XmlNode nameNode, ref string RefCode, ref string RefText)
        {
            string nameString = "";
            try
            {
                if (nameNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in nameNode.ChildNodes)
                    {
                        string currentString = singlenode.Name.ToUpper().Trim();

                        if (currentString == "ReferenceCode".ToUpper())
                        {
                            RefCode = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }
                        else if (currentString == "ReferenceText".ToUpper())
                        {
                            RefText = EncodeText(singlenode.InnerText.ToUpper().Trim());
                        }


                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return nameString;
        }

        /// <summary>
        /// The lookup runs on raw trimmed text before encoding, so master codes match the reply's
        /// characters. The encoded result is then passed to ClsGeneral.InsertNewLine with LineBreak
        /// as the width and "&lt;br/&gt;" as the break text.
        /// </summary>
        private string FormatNodeTextValue(string NodeName, string NodeValue)
        {
            NodeValue = NodeValue.Trim();
            NodeValue = SearchField(NodeName, NodeValue);
            NodeValue = EncodeText(NodeValue);
            return ClsGeneral.InsertNewLine(LineBreak, NodeValue, "<br/>", true);
        }

        private static string EncodeText(string value)
        {
            // WebUtility.HtmlEncode escapes characters such as &, <, > and quotes. For example,
            // "A<B" becomes "A&lt;B", so reply text cannot add markup to the page.
            return System.Net.WebUtility.HtmlEncode(value);
        }
        /// <summary>
        /// Scans global DTSSMaster rows whose Type equals the lower-cased node name. When both
        /// values are numeric they are compared as decimals, so "7" matches "07". Otherwise they
        /// are compared as lower-case text. On a match it returns that row's TransmitCode trimmed
        /// and upper-cased, so "7" comes back as "07". With no match the input is returned
        /// unchanged.
        /// </summary>
        private string SearchField(string NodeName, string NodeValue)
        {
            string DescValue = "";
            foreach (DataRow dr in GlobalData.GlobalVariables.DTSSMaster.Select("Type='" + NodeName.Trim().ToLower() + "'"))
            {
                if (ClsGeneral.IsNumeric(dr["TransmitCode"].ToString().Trim()) && ClsGeneral.IsNumeric(NodeValue.Trim().ToLower()))
                {
                    if ((dr["TransmitCode"] == null ? Convert.ToDecimal(0) : Convert.ToDecimal(dr["TransmitCode"].ToString().Trim().ToLower())) == Convert.ToDecimal(NodeValue.Trim().ToLower()))
                    {
                        DescValue = dr["TransmitCode"] == null ? NodeValue : dr["TransmitCode"].ToString().Trim();
                        break;
                    }
                }
                else
                {
                    if ((dr["TransmitCode"] == null ? "" : dr["TransmitCode"].ToString().Trim().ToLower()) == NodeValue.Trim().ToLower())
                    {
                        DescValue = dr["TransmitCode"] == null ? NodeValue : dr["TransmitCode"].ToString().Trim();
                        break;
                    }
                }
            }
            // An empty result means no row matched, and the caller keeps the original value.
            return DescValue.Trim() == "" ? NodeValue : DescValue.Trim().ToUpper();
        }



        //reading the response schema, this schema basically come if request sent fails. in this we got the sub response schema, reasons, etc.
        private string ReadSubNode_Response(XmlNode addressNode)
        {
            string responseString = "";
            try
            {
                if (addressNode.HasChildNodes)
                {
                    foreach (XmlNode singlenode in addressNode.ChildNodes)
                    {
                        string currenidstring = singlenode.Name.ToUpper().Trim();
                        if (currenidstring == "ReasonCode".ToUpper())
                        {
                            // getMasterDescription returns the code itself when no master row
                            // exists, so an unknown reason code is still shown.
                            responseString = responseString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + EncodeText(getMasterDescription("CodeListQualifier", singlenode.InnerText.ToUpper().Trim())) + "&nbsp;</span>" + Seperator;
                        }
                        else if (currenidstring == "APPROVEDWITHCHANGES")
                        {
                            // APPROVEDWITHCHANGES, APPROVED, DENIED, DENIEDNEWPRESCRIPTIONTOFOLLOW
                            // and REPLACE are handled the same way. For example, an APPROVED node
                            // with a ReasonCode child gives the blocks "RESPONSE TYPE/APPROVED"
                            // and "REASONCODE/description", plus an empty piece from the extra
                            // separator, which the caller skips.
                            responseString = responseString + "<span " + AlertTextStyle + " >&nbsp;RESPONSE TYPE&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span>" + Seperator;

                            if (singlenode.HasChildNodes)
                            {
                                responseString = responseString + ReadSubNode_Response(singlenode) + Seperator;
                            }

                        }
                        else if (currenidstring == "APPROVED")
                        {
                            responseString = responseString + "<span " + AlertTextStyle + " >&nbsp;RESPONSE TYPE&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span>" + Seperator;
                            if (singlenode.HasChildNodes)
                            {
                                responseString = responseString + ReadSubNode_Response(singlenode) + Seperator;
                            }

                        }
                        else if (currenidstring == "DENIED")
                        {
                            responseString = responseString + "<span " + AlertTextStyle + " >&nbsp;RESPONSE TYPE&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span>" + Seperator;
                            if (singlenode.HasChildNodes)
                            {
                                responseString = responseString + ReadSubNode_Response(singlenode) + Seperator;
                            }

                        }
                        else if (currenidstring == "DENIEDNEWPRESCRIPTIONTOFOLLOW")
                        {
                            responseString = responseString + "<span " + AlertTextStyle + " >&nbsp;RESPONSE TYPE&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span>" + Seperator;
                            if (singlenode.HasChildNodes)
                            {
                                responseString = responseString + ReadSubNode_Response(singlenode) + Seperator;
                            }
                        }
                        else if (currenidstring == "Replace".ToUpper())
                        {
                            responseString = responseString + "<span " + AlertTextStyle + " >&nbsp;RESPONSE TYPE&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span>" + Seperator;
                            if (singlenode.HasChildNodes)
                            {
                                responseString = responseString + ReadSubNode_Response(singlenode) + Seperator;
                            }

                        }
                        else
                        {

                            responseString = responseString + "<span " + LabelStyle + " >&nbsp;" + singlenode.Name.ToUpper().Trim() + "&nbsp;</span><br/>" + "<span " + TextStyle + " >&nbsp;" + EncodeText(singlenode.InnerText.ToUpper().Trim()) + "&nbsp;</span>" + Seperator;

                        }


                    }
                }
            }
            catch (Exception EE)
            {
                throw EE;
            }
            return responseString;

        }


        /// <summary>
        /// Lays the split pieces out as cells, each followed by a 1pt spacer cell. Null, empty and
        /// newline-only pieces are skipped. When the counter passes TotalColinRow, the cells built
        /// so far are wrapped in a row, and the last row is padded with blank pairs up to
        /// TotalColinRow.
        /// </summary>
        private string GetAllPropertyRows(string[] arrstr)
        {
            string whiteRow = "";
            string NonWhiteRow = "";
            string tempstr = "";


            int coloumcounter = 1;
            for (int i = 0; i <= arrstr.Length - 1; i++)
            {
                if (arrstr != null && arrstr[i] != null && !string.IsNullOrEmpty(arrstr[i]) && !(arrstr[i].ToString() == System.Environment.NewLine))
                {
                    tempstr = tempstr + "<td valign=\"top\" width=\"25%\" bgcolor=\"AliceBlue\">" + arrstr[i].ToString() + "</td>";
                    tempstr = tempstr + "<td width=\"1pt\">&nbsp;</td>";
                    coloumcounter++;
                }


                // With TotalColinRow 4, the fourth kept piece raises the counter to 5, so the
                // cells are wrapped and the counter resets to 1.
                if (coloumcounter > TotalColinRow)
                {
                    tempstr = "<tr width=\"90%\">" + tempstr + "</tr>";
                    coloumcounter = 1;
                }
            }

            // The counter starts at 1, resets to 1 and only grows, so this block always runs.
            if (coloumcounter >= 1)
            {
                // Pads TotalColinRow - (counter - 1) blank pairs. Three kept pieces leave the
                // counter at 4, which adds 1 pair. Exactly four pieces reset it to 1, which adds a
                // full row of 4 blank pairs.
                for (int i = 1; i <= (TotalColinRow - (coloumcounter - 1)); i++)
                {
                    whiteRow = whiteRow + "<td width=\"25%\">&nbsp;</td>";
                    whiteRow = whiteRow + "<td width=\"1pt\">&nbsp;</td>";
                }

                whiteRow = "<tr width=\"90%\">" + whiteRow + "</tr>";
                NonWhiteRow = NonWhiteRow + tempstr + whiteRow;

            }


            return NonWhiteRow;
        }

        /// <summary>
        /// Makes a heading row: the name in ClassStyle followed by three "&amp;nbsp;" entries, laid
        /// out by GetTableRow. If that throws, the plain name is returned instead.
        /// </summary>
        private string GetClassName(string className)
        {
            try
            {
                temp = new string[] { "<span " + ClassStyle + " >&nbsp;" + className + "&nbsp;</span>" + "&nbsp;", "&nbsp;", "&nbsp;", "&nbsp;" };

                return GetTableRow(temp);
            }
            catch
            {
                return className;
            }
        }

        /// <summary>
        /// Reads the first TotalColinRow entries, so arrstr must have at least that many or
        /// indexing throws. Non-empty entries other than "&lt;br&gt;" become cells, and each
        /// skipped entry adds one blank cell at the end. FinalCellCount starts at 1, so four filled
        /// entries still give five cells.
        /// </summary>
        private string GetTableRow(string[] arrstr)
        {
            string tablerow = "";
            int FinalCellCount = 1;
            for (int i = 0; i <= (TotalColinRow - 1); i++)
            {
                if (arrstr != null && arrstr[i] != null && !string.IsNullOrEmpty(arrstr[i]) && !(arrstr[i].ToLower().Trim() == "<br>".ToLower()))
                {

                    tablerow = tablerow + "<td>" + arrstr[i].ToString() + "</td>";

                }
                else
                {
                    FinalCellCount++;
                }


            }

            for (int i = 0; i <= (FinalCellCount - 1); i++)
            {
                tablerow = tablerow + "<td>&nbsp;</td>";
            }

            return "<tr>" + tablerow + "</tr>";
        }

        /// <summary>
        /// Builds Totaline rows of TotalColinRow blank cells. For example, Totaline 1 with
        /// TotalColinRow 4 gives one row of four blank cells.
        /// </summary>
        private string GetBlankRow(int Totaline)
        {
            string tablerow = "";
            for (int i = 1; i <= Totaline; i++)
            {
                for (int j = 1; j <= TotalColinRow; j++)
                {
                    tablerow = tablerow + "<td>&nbsp;</td>";
                }
                tablerow = "<tr>" + tablerow + "</tr>";
            }
            return tablerow;

        }

        /// <summary>
        /// Runs one query per call. An empty type or code returns "" without querying. Otherwise it
        /// returns the first matching Description from ss_master, with single quotes doubled in
        /// both values. With no row it returns the code itself; for example, "AB" with no match
        /// returns "AB".
        /// </summary>
        private string getMasterDescription(string type, string code)
        {
            if (type == "" || code == "") return "";
            else
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select Description from ss_master where [type]='" + type.Replace("'", "''") + "' and code='" + code.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["Description"].ToString().Trim();
                }
                return code;
            }
        }


        #region "User Defined Functions"

        private void cmbInsPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the plan list jumps to the coverage button, completing the keyboard path
            // patient, drug, quantity, days, button.
            if (e.KeyChar == 13)
            {
                btnPatientCoverage.Focus();
                btnPatientCoverage.Select();

            }
        }

        /// <summary>
        /// Moves focus to the days supply box on Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    txtDays.Focus();
                    // SelectAll lets typing replace the designer default of "30" instead of
                    // appending to it.
                    txtDays.SelectAll();

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves focus to the coverage button on Enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    btnPatientCoverage.Focus();
                    btnPatientCoverage.Select();

                }
            }
            catch
            {

            }
        }

        #endregion




        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container for components. Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. webBrowser1 blocks navigation, drag-drop and its context menu, and
        /// suppresses script errors, so it only shows written HTML. btnCancel is the form's
        /// CancelButton, so Esc triggers it. The patient and drug SearchCombos list results in
        /// dgvSearch and dgvDrugSearch, and their Tag starts as "", so the patient and drug checks
        /// fail until an ID is assigned. Quantity and days default to "30".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RTPBAccelerator));
            this.grpDetails = new System.Windows.Forms.Panel();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbInsPlan = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvDrugSearch = new System.Windows.Forms.DataGridView();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnPatientCoverage = new System.Windows.Forms.Button();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblTransferFrom = new System.Windows.Forms.Label();
            this.txtTransferFrom = new GARLADOR.Controls.SearchCombo();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.txtPName);
            this.grpDetails.Controls.Add(this.label10);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.cmbInsPlan);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(1, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1424, 36);
            this.grpDetails.TabIndex = 31;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(429, -1);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(994, 149);
            this.dgvSearch.TabIndex = 767564976;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(715, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 16);
            this.label10.TabIndex = 767565001;
            this.label10.Text = "Patient Insurance";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(376, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 14);
            this.label5.TabIndex = 564283;
            this.label5.Text = "Patient";
            // 
            // cmbInsPlan
            // 
            this.cmbInsPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlan.DropDownWidth = 300;
            this.cmbInsPlan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInsPlan.FormattingEnabled = true;
            this.cmbInsPlan.Location = new System.Drawing.Point(842, 7);
            this.cmbInsPlan.Name = "cmbInsPlan";
            this.cmbInsPlan.Size = new System.Drawing.Size(331, 22);
            this.cmbInsPlan.TabIndex = 2;
            this.cmbInsPlan.TabStop = false;
            this.cmbInsPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInsPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbInsPlan_KeyPress);
            this.cmbInsPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(240, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Real-Time Prescription Benefit";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1345, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dgvDrugSearch);
            this.panel1.Controls.Add(this.txtDays);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.btnPatientCoverage);
            this.panel1.Controls.Add(this.txtQty);
            this.panel1.Controls.Add(this.lblTransferFrom);
            this.panel1.Controls.Add(this.txtTransferFrom);
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Location = new System.Drawing.Point(1, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1424, 725);
            this.panel1.TabIndex = 32;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(233, 691);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(957, 26);
            this.linkLabel1.TabIndex = 767565005;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = resources.GetString("linkLabel1.Text");
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowNavigation = false;
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(-1, 33);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(1422, 648);
            this.webBrowser1.TabIndex = 767564995;
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(823, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 767565004;
            this.label2.Text = "Days";
            // 
            // dgvDrugSearch
            // 
            this.dgvDrugSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrugSearch.Location = new System.Drawing.Point(281, 27);
            this.dgvDrugSearch.Name = "dgvDrugSearch";
            this.dgvDrugSearch.Size = new System.Drawing.Size(1335, 126);
            this.dgvDrugSearch.TabIndex = 767564994;
            this.dgvDrugSearch.Visible = false;
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDays.Location = new System.Drawing.Point(864, 5);
            this.txtDays.MaxLength = 200;
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(70, 20);
            this.txtDays.TabIndex = 5;
            this.txtDays.Text = "30";
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(713, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 13);
            this.label23.TabIndex = 767565002;
            this.label23.Text = "Qty";
            // 
            // btnPatientCoverage
            // 
            this.btnPatientCoverage.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPatientCoverage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPatientCoverage.Location = new System.Drawing.Point(965, 2);
            this.btnPatientCoverage.Name = "btnPatientCoverage";
            this.btnPatientCoverage.Size = new System.Drawing.Size(208, 27);
            this.btnPatientCoverage.TabIndex = 6;
            this.btnPatientCoverage.TabStop = false;
            this.btnPatientCoverage.Text = "&Check Patient Coverage";
            this.btnPatientCoverage.UseVisualStyleBackColor = false;
            this.btnPatientCoverage.Click += new System.EventHandler(this.btnPatientCoverage_Click);
            this.btnPatientCoverage.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPatientCoverage.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPatientCoverage.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPatientCoverage.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQty.Location = new System.Drawing.Point(745, 5);
            this.txtQty.MaxLength = 200;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(70, 20);
            this.txtQty.TabIndex = 4;
            this.txtQty.Text = "30";
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            // 
            // lblTransferFrom
            // 
            this.lblTransferFrom.AutoSize = true;
            this.lblTransferFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransferFrom.Location = new System.Drawing.Point(236, 8);
            this.lblTransferFrom.Name = "lblTransferFrom";
            this.lblTransferFrom.Size = new System.Drawing.Size(33, 14);
            this.lblTransferFrom.TabIndex = 767564988;
            this.lblTransferFrom.Text = "Drug";
            // 
            // txtTransferFrom
            // 
            this.txtTransferFrom.AllowThreading = 0;
            this.txtTransferFrom.BackColor = System.Drawing.Color.Transparent;
            this.txtTransferFrom.CtrlType = "drug";
            this.txtTransferFrom.DatabaseName = "";
            this.txtTransferFrom.DirectSearch = true;
            this.txtTransferFrom.DisplayMember = "DrugName";
            this.txtTransferFrom.Filter = "";
            this.txtTransferFrom.HidenMember = "Recordid";
            this.txtTransferFrom.LoadProfileData = false;
            this.txtTransferFrom.Location = new System.Drawing.Point(282, 6);
            this.txtTransferFrom.Name = "txtTransferFrom";
            this.txtTransferFrom.Password = "";
            this.txtTransferFrom.Query = "  ";
            this.txtTransferFrom.QueryName = "";
            this.txtTransferFrom.SearchingMember = "drugname,NDC_ProductID";
            this.txtTransferFrom.ServerName = "";
            this.txtTransferFrom.SetCtr = this.dgvDrugSearch;
            this.txtTransferFrom.Size = new System.Drawing.Size(415, 18);
            this.txtTransferFrom.TabIndex = 3;
            this.txtTransferFrom.Tag = "";
            this.txtTransferFrom.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtTransferFrom.TotalRowAllowed = 10;
            this.txtTransferFrom.UserId = "";
            this.txtTransferFrom.ValueMember = "Recordid";
            this.txtTransferFrom.x = 0;
            this.txtTransferFrom.XMLFieldDisplay = "";
            this.txtTransferFrom.XmlFilePath = "";
            this.txtTransferFrom.y = 0;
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
            this.txtPName.Location = new System.Drawing.Point(429, 9);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.dgvSearch;
            this.txtPName.Size = new System.Drawing.Size(268, 18);
            this.txtPName.TabIndex = 1;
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
            // RTPBAccelerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Name = "RTPBAccelerator";
            this.Text = "EZScriptEligibiliy";
            this.Load += new System.EventHandler(this.EZScriptEligibiliy_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugSearch)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvSearch;
        /// <summary>
        /// Drug search box: its designer CtrlType is "drug" and its label reads "Drug". Its Tag
        /// holds the selected drug record ID that is sent in the request.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtTransferFrom;
        private System.Windows.Forms.Label lblTransferFrom;
        private System.Windows.Forms.DataGridView dgvDrugSearch;
        public System.Windows.Forms.Button btnPatientCoverage;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbInsPlan;
        /// <summary>
        /// Public patient search box. Its Tag holds the patient record ID that PatientLeave and the
        /// coverage check require.
        /// </summary>
        public GARLADOR.Controls.SearchCombo txtPName;
        /// <summary>
        /// Display surface for every result. ShowResponse and the error path write whole HTML
        /// documents into it through Document.Write.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.LinkLabel linkLabel1;

        #endregion

    }
}
