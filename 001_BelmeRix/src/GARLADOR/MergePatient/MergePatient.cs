/*
 * Windows Forms screen that merges one patient record into another. The user picks a source and a
 * target patient in two search combos. Leaving each combo loads that patient's name, DOB and
 * address into labels, and for the source side it also loads the patient's prescriptions into
 * DgvSearch. The merge button runs ValidatePatient, then passes both IDs and the target's name and
 * address to the business object's UpdateMergePatient. After a successful merge, EzMarDataUpdate
 * reconciles records keyed by EzmarUniqueID through a web service, and the form is cleared. Rights
 * are checked in the constructor, and the rights string kept in Flag1 also decides in Load whether
 * the merge button is enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms; 
using System.Data.SqlClient;
using System.Data;
using GARLADOR.BLL; 
namespace GARLADOR.MergePatient
{
    public class MergePatient : Form
    {
        /// <summary>
        /// Scratch array reused by both focus handlers; it holds the Controls.Find result for the
        /// sender's name, and only its first element is recolored.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Created lazily by EzMarDataUpdate on its first remote call and reused for later calls on
        /// this form.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Label lblFromDOB;
        private System.Windows.Forms.Label lblFromAddress;
        private System.Windows.Forms.Label lblFromName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblToDOB;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblToAddress;
        private System.Windows.Forms.Label lblToPatientName;
        private GARLADOR.Controls.SearchCombo txtFromPatientName;
        private GARLADOR.Controls.SearchCombo txtToPName;
        private System.Windows.Forms.DataGridView DgvSearch;
        private System.Windows.Forms.DataGridView DgvPatientSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView DgvSearch1;
        private System.Windows.Forms.Button BtnMergePatient;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel groupBox3;
        private System.Windows.Forms.Panel groupBox4;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// One business object for the whole life of the form, so each merge overwrites the
        /// properties set by the previous one before UpdateMergePatient is called.
        /// </summary>
        GARLADOR.BLL.MergePatient objMergePatient=new GARLADOR.BLL.MergePatient();
        /// <summary>
        /// Shared by both patient lookups; each lookup overwrites it, so it only reflects whichever
        /// side was looked up last.
        /// </summary>
        DataTable DtGetPatient = null;
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights; after a successful check it is
        /// "FullAccess" or "ReadOnly", and MergePatient_Load reads it to enable or disable the
        /// merge button.
        /// </summary>
        public string Flag1 = "";
        /// <summary>
        /// Prescriptions of the source patient, bound to DgvSearch by GetPatientInfo.
        /// </summary>
        DataTable DtRxPatient = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The rights check runs before InitializeComponent, and its bool result is stored boxed in
        /// Tag. On denial Close is called and the controls are never created.
        /// </summary>
        public MergePatient()
        {
            try
            {
                this.Tag =  CheckUserRights();
                // Casts Tag back to bool; only the allowed path goes on to build the controls.
                if ((bool)this.Tag == false){Close(); }
                else
                {

                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // A failure here is shown to the user and logged with the application folder,
                // version and computer name, and construction still completes.
                Validation.v.MsgBox(ex.Message); Errorlog.WriteError("MergePatient", "MergePatient", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Applies the shared grid formatting to DgvSearch; GetPatientInfo calls it right after
        /// binding prescription rows.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(DgvSearch, false, "", "");
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("MergePatient", "DGvSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        /// <summary>
        /// Wired to the Enter event of both search combos. It searches the whole control tree for a
        /// control with the sender's name and highlights the first match; if nothing matches,
        /// nothing changes.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        /// <summary>
        /// Counterpart of the Enter handler: it restores the normal back color of the first control
        /// found under the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Any rights value other than "FullAccess" or "ReadOnly", including an empty string, shows
        /// a denial message and returns false. "ReadOnly" disables the whole form but still returns
        /// true. An exception also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag1 = ClsGeneral.GetUserRights("16");
                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag1 == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("MergePatient", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); return false; }
        }
        /// <summary>
        /// Hooks KeyPress and Leave on each combo's inner TextBox1, so leaving the text box
        /// triggers the lookup while the combo-level Enter and Leave only handle coloring. CtrlType
        /// is set to "Patient" on both combos before fields are blanked.
        /// </summary>
        private void MergePatient_Load(object sender, EventArgs e)
        {
            try
            {
                txtFromPatientName.TextBox1.KeyPress += new KeyPressEventHandler(txtFromPatientName_KeyPress);
                txtToPName.TextBox1.KeyPress += new KeyPressEventHandler(txtToPName_KeyPress);
                txtFromPatientName.TextBox1.Leave += new EventHandler(txtPatientName_Leave);
                txtToPName.TextBox1.Leave += new EventHandler(txtPName_Leave);
                txtToPName.CtrlType = "Patient";
                txtFromPatientName.CtrlType = "Patient";

                BlankField();
                // Stretches each inner text box to the full width of its combo.
                txtFromPatientName.TextBox1.Width = txtFromPatientName.Width;
                txtToPName.TextBox1.Width = txtToPName.Width;
            }
            catch (Exception ex) { Errorlog.WriteError("MergePatient", "MergePatient_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
            finally
            {
                // Runs in finally, so the merge button state follows Flag1 even when the setup
                // above throws. The button is set both directly and through
                // ClsGeneral.EnabledButton.
                if (Flag1 == "ReadOnly")
                {
                    BtnMergePatient.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { BtnMergePatient }, false);
                }
                else
                {
                    BtnMergePatient.Enabled = true ;
                    ClsGeneral.EnabledButton(new Button[] { BtnMergePatient },true);
                }

            }
        }
        /// <summary>
        /// Looks up the source patient. It does nothing unless both the combo text and GetID are
        /// non-empty, so an empty selection leaves the previous labels in place. A non-numeric
        /// GetID throws in Convert.ToInt64, and the exception is caught, logged and shown.
        /// </summary>
        private void GetPatientInfo()
        {
            try
            {
                if (txtFromPatientName.TextBox1.Text != "")
                {
                    if (txtFromPatientName.GetID != "")
                    {
                            long fromPatientId = Convert.ToInt64(txtFromPatientName.GetID);
                            // Only a patient whose Status is '1' is returned; ISNULL maps a null
                            // status to '0', which excludes it. The state description comes from a
                            // left join on rx_master, and the address column is built as address,
                            // city, state, zip, a line break and then the phone.
                            DtGetPatient = DB.GetData("select p.PName,convert(varchar(15),p.DOB ,101) as DOB,(p.Address + ' , ' + p.City + ' , ' + m.Description + ' -' + p.zip + '\r\nPh: ' + p.Phone) as Address from rx_patient p left join rx_master m on m.recordid = p.state where isnull(p.Status,'0') = '1' and p.RecordID = " + fromPatientId + "");
                            // Prescriptions are limited to rx_Process rows with Status '1', joined
                            // to mRxStatus for the status text, and returned as the columns Rx#,
                            // Written_Date and RxStatus.
                            DtRxPatient = DB.GetData("select rx.RxprintID as 'Rx#',rx.Written_Date,m2.Status as RxStatus from rx_Process rx inner join mRxStatus m2 on rx.RxStatus = m2.ID  and isnull(rx.Status,'0') = '1' and rx.PatientID = " + fromPatientId + "");                      
                        if (DtGetPatient.Rows.Count > 0)
                        {
                            lblFromName.Text = DtGetPatient.Rows[0]["PName"].ToString();
                            // Turns the line break into a space, then collapses runs of 5, 4, 3
                            // and 2 spaces in that order before trimming. For example, 9 spaces
                            // become 5, then 2, then stay 2, then become 1.
                            lblFromAddress.Text = DtGetPatient.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            lblFromDOB.Text = DtGetPatient.Rows[0]["DOB"].ToString();
                        }
                        else
                        {
                            // No active patient was found, so the labels are blanked;
                            // ValidatePatient later treats a blank name label as an invalid
                            // selection.
                            lblFromName.Text = "";
                            lblFromAddress.Text = "";
                            lblFromDOB.Text = "";
                        }
                        // The grid is rebound only when at least one prescription row came back;
                        // with zero rows DgvSearch is left as it was.
                        if (DtRxPatient.Rows.Count > 0)
                        {
                            DgvSearch.DataSource = DtRxPatient;
                            DGvSetting();
                        }
                    }
                }
            }
            catch (Exception ex) { Errorlog.WriteError("MergePatient", "GetPatientInfo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
        }
        /// <summary>
        /// Leave handler for the source text box; it runs the source-side lookup.
        /// </summary>
        private void txtPatientName_Leave(object sender, EventArgs e)
        {
            try
            {                
                GetPatientInfo();                
            }
            catch (Exception ex) { Errorlog.WriteError("MergePatient", "txtPatientName_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
        }
        /// <summary>
        /// Leave handler for the target text box; it runs the target-side lookup.
        /// </summary>
        private void txtPName_Leave(object sender, EventArgs e)
        {
            try
            {
                GetPatientInfo1();                 
            }
            catch (Exception ex) { Errorlog.WriteError("MergePatient", "txtPName_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
        }
        /// <summary>
        /// Target-side counterpart of GetPatientInfo. It uses the same active-patient query and
        /// address cleanup and fills the To labels, but it loads no prescription grid.
        /// </summary>
        private void GetPatientInfo1()
        {
            try
            {

                if (txtToPName.TextBox1.Text != "")
                {
                    if (txtToPName.GetID != "")
                    {                     
                   
                            DtGetPatient = DB.GetData("select p.PName,convert(varchar(15),p.DOB ,101) as DOB,(p.Address + ' , ' + p.City + ' , ' + m.Description + ' -' + p.zip + '\r\nPh: ' + p.Phone) as Address from rx_patient p left join rx_master m on m.recordid = p.state where isnull(p.Status,'0') = '1' and p.RecordID = " + Convert.ToInt64(txtToPName.GetID) + "");                        
                        if (DtGetPatient.Rows.Count > 0)
                        {
                            lblToPatientName.Text = DtGetPatient.Rows[0]["PName"].ToString();
                            lblToAddress.Text = DtGetPatient.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            lblToDOB.Text = DtGetPatient.Rows[0]["DOB"].ToString();
                        }
                        else
                        {
                            lblToPatientName.Text = "";
                            lblToAddress.Text = "";
                            lblToDOB.Text = "";
                        }
                    }
                }
            }
            catch (Exception ex) { Errorlog.WriteError("MergePatient", "GetPatientInfo1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
        }

        /// <summary>
        /// Closes the form without touching any data.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("MergePatient", "BtnCancel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        /// <summary>
        /// Checks run in this order: valid source, valid target, a first Yes/No confirmation,
        /// different IDs, non-blank DOB on each side, then a second confirmation. Each failing
        /// check shows a message and moves focus to the combo concerned. Answering No, or any
        /// exception, returns false.
        /// </summary>
        private bool ValidatePatient()
        {
            try
            {
                // A null or empty combo Tag, or a blank name label, counts as no valid selection.
                // The label is blank after BlankField or when the lookup found no active patient.
                if (txtFromPatientName.Tag == null || txtFromPatientName.Tag.ToString() == "" || lblFromName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild patient");
                    txtFromPatientName.TextBox1.Focus();
                    txtFromPatientName.TextBox1.SelectAll();
                    return false;
                }

                if (txtToPName.Tag == null || txtToPName.Tag.ToString() == "" || lblToPatientName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild patient");
                    txtToPName.TextBox1.Focus();
                    txtToPName.TextBox1.SelectAll();
                    return false;
                }

                if (Validation.v.MsgBoxWarningYesNo("Do You want to merge patient '" + txtFromPatientName.TextBox1.Text + "' to patient '" + txtToPName.TextBox1.Text + "' ?") == DialogResult.No)
                    return false;

                // Compares the trimmed Tag strings, so "42" and " 42" count as the same patient.
                if (txtFromPatientName.Tag.ToString().Trim() == txtToPName.Tag.ToString().Trim())
                {
                    Validation.v.MsgBox("Patient can not be same");
                    txtToPName.TextBox1.Focus();
                    txtToPName.TextBox1.SelectAll();
                    return false;
                }
                // The DOB label is empty when the patient row had a null DOB, because
                // DBNull.ToString() yields an empty string.
                if (lblFromDOB.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild birthdate");
                    txtFromPatientName.TextBox1.Focus();
                    txtFromPatientName.TextBox1.SelectAll();
                    return false;
                }
                if (lblToDOB.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild birthdate");
                    txtToPName.TextBox1.Focus();
                    txtToPName.TextBox1.SelectAll();
                    return false;
                }

                if (Validation.v.MsgBoxWarningYesNo("Are You sure to merge patient '" + txtFromPatientName.TextBox1.Text + "' to patient '" + txtToPName.TextBox1.Text + "' ?") == DialogResult.No)
                    return false;

                return true;
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("MergePatient", "ValidatePatient", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); return false; }
        }

        /// <summary>
        /// Only after ValidatePatient passes are the merge fields filled. Both IDs come from GetID
        /// and the name and address from the target labels, while the user and RPH IDs come from
        /// global settings. UpdateMergePatient receives the object itself.
        /// </summary>
        private void BtnMergePatient_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidatePatient()) 
                {
                    objMergePatient.FromPatientID=txtFromPatientName.GetID;
                    objMergePatient.ToPatientID=txtToPName.GetID;
                    objMergePatient.PatientName=lblToPatientName.Text;
                    objMergePatient.Address=lblToAddress.Text;
                    objMergePatient.UserID=GlobalData.GlobalVariables.UserRID;
                    objMergePatient.RPHID=GlobalData.GlobalVariables.RPH_RecordID;

                    if(objMergePatient.UpdateMergePatient(objMergePatient))
                    { 
                        // Runs only after the main merge succeeded and before BlankField, while
                        // the combos still hold both IDs.
                        EzMarDataUpdate(txtFromPatientName.GetID,txtToPName.GetID);                     
                        Validation.v.MsgBox("Patient merged sucessfully");
                        // Clears the form for the next merge and sets CtrlType back to "Patient"
                        // on both combos.
                        DgvSearch.DataSource = null; BlankField();
                        txtToPName.CtrlType = "Patient";
                        txtFromPatientName.CtrlType = "Patient";
                    }
                    else
                    {
                        // On failure the selections and labels stay filled, so the user can retry
                        // without searching again.
                        Validation.v.MsgBox("Patient merging failed");
                    }
                    
                }
                else
                {
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("MergePatient", "BtnMergePatient_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        /// <summary>
        /// Blanks the labels, both text boxes and the prescription grid, and puts focus on the
        /// source text box. It is called from Load, from the Clear button and after a successful
        /// merge.
        /// </summary>
        private void BlankField()
        {
            try
            {
                txtFromPatientName.TextBox1.Focus();
                lblFromName.Text = "";
                lblFromAddress.Text = "";
                lblFromDOB.Text = "";

                lblToPatientName.Text = "";
                lblToAddress.Text = "";
                lblToDOB.Text = "";



                txtToPName.TextBox1.Clear();
                txtFromPatientName.TextBox1.Clear();
                DgvSearch.DataSource = null;
                txtFromPatientName.TextBox1.Focus();
            }
            catch (Exception ex) { Errorlog.WriteError("MergePatient", "BlankField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
        }
        /// <summary>
        /// Clear button; it only resets the form and changes no data.
        /// </summary>
        private void BtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                BlankField();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("MergePatient", "BtnClear_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        /// <summary>
        /// Returns true at once when IsEzMARImplemented is off. Otherwise it reads each patient's
        /// EzmarUniqueID, with ISNULL mapping null to an empty string, and handles four cases. Both
        /// empty returns true and does nothing. Both set sends WinRx_UpdateMergePatient and returns
        /// true. Source empty and target set runs AddMAR, then reaches the final return false.
        /// Source set and target empty sends WinRx_UpdateMergePatient_Case2 and returns true.
        /// </summary>
        private bool EzMarDataUpdate(string FromPatientID, string ToPatientID)
        {
            if (!GlobalData.GlobalVariables.IsEzMARImplemented)
            {
                return true;
            }

            string UniqueIDforFromPatient, UniqueIDforToPatient;
            // The command is never executed here; it is serialized to a string and run remotely by
            // the web service.
            SqlCommand cmd = new SqlCommand();
            try
            {
                // Rows[0][0] throws if no rx_patient row has that record ID, and the exception is
                // handled by the catch below.
                UniqueIDforFromPatient =DB.GetData("Select IsNull(EzmarUniqueID,'') from rx_patient where recordid=" + Convert.ToInt64(FromPatientID)).Rows[0][0].ToString();
                UniqueIDforToPatient = DB.GetData("Select IsNull(EzmarUniqueID,'') from rx_patient where recordid=" + Convert.ToInt64(ToPatientID)).Rows[0][0].ToString();

                // if unique id for both patients is empty there is nothing to update
                if (UniqueIDforFromPatient == "" && UniqueIDforToPatient == "")
                {
                    return true;
                }
                if (UniqueIDforFromPatient != "" && UniqueIDforToPatient != "")
                {

                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "WinRx_UpdateMergePatient";
                    cmd.Parameters.Add("@FromPatientName", SqlDbType.VarChar).Value = UniqueIDforFromPatient;
                    cmd.Parameters.Add("@ToPatientName", SqlDbType.BigInt).Value = UniqueIDforToPatient;

                    if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    // SerializeIT.ConnvertToString turns the stored-procedure command into text,
                    // and GetMyCommand executes it remotely using the configured web service
                    // username and password.
                    DataTable dtMar = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                    cmd = null;

                    return true;
                }

                //else if unique id for from partient is empty ... and for to patient is their..
                // 1) Add Add Mars.....
                if (UniqueIDforFromPatient == "" && UniqueIDforToPatient!="")
                {
                    // Copies the source patient's prescriptions to the target's unique ID through
                    // AddMAR; this case does not return inside the if, so the method ends with
                    // false.
                    AddMAR(FromPatientID, ToPatientID, UniqueIDforToPatient);
                }
                else if(UniqueIDforFromPatient !="" && UniqueIDforToPatient=="")
                {
               
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "WinRx_UpdateMergePatient_Case2";
                    cmd.Parameters.Add("@FromPatientName", SqlDbType.VarChar).Value = UniqueIDforFromPatient;
                    cmd.Parameters.Add("@ToPatientName", SqlDbType.BigInt).Value = UniqueIDforToPatient;                   
           

                    if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    DataTable dtMar = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                    cmd = null;

                    return true;
                }
            }
            catch
            {
                // On any exception, the string that SerializeIT.Save builds from the command with
                // "1" is passed to DB.GetData, and the method still returns true.
                DB.GetData(SerializeIT.SerializeIT.Save(cmd, "1"));
                return true;
            }
            finally
            {
                // Drops the command reference on every exit path.
                if (cmd != null) { cmd = null; }
            }

            // Reached only by the case where the source ID is empty and the target ID is set.
            return false;
        }
        /// <summary>
        /// Loads the source patient's non-refill rows from RxV_process and builds one Mars object
        /// per row whose PrintOnMar is "1". Each object is sent with AddEzMar using "MAR.Add",
        /// keyed by the row's EzMarUniqueID. Each row has its own try with an empty catch, so a
        /// failing row is skipped and the loop continues.
        /// </summary>
        public void AddMAR(string FromPatientID, string ToPatientID, string UniqueIDforToPatient)
        {
            Mars objMars;
            DataTable dt;
            DataTable dtRx = DB.GetData("Select * from RxV_process where IsRefill='0' and PatientID = " + Convert.ToInt64(FromPatientID) + "");
            foreach (DataRow row in dtRx.Rows)
            {
                try
                {
                    // Rows whose PrintOnMar is anything other than "1" are not copied.
                    if (row["PrintOnMar"].ToString().ToLower() != "1")
                    {
                        continue;
                    }

                    // Each row gets a fresh object: not deleted, not newly generated, and stamped
                    // with the pharmacy code as StatusBy.
                    objMars = new Mars();
                    objMars.IsDeleteRx = "0";
                    objMars.IsNewGenerated = "0";
                    objMars.StatusBy = GlobalData.GlobalVariables.PharmacyCode;
                    objMars.WinRxRecID = row["EzMarUniqueID"].ToString();
                    objMars.Time = "";
                    if (row["PrintOnMar"].ToString().ToLower() == "1")
                    {
                        objMars.IsPRN = "YES";
                        // GetHashCode on an enum value returns the hash of its underlying integer,
                        // so this stores that number as text.
                        objMars.RefillReminder = GARLADOR.Utils.Status.T.GetHashCode().ToString();
                        objMars.Time = ",";
                        objMars.PRNType = "anyday";
                    }
                    else if (row["IsOtherTime"].ToString().ToLower() == "1")
                    {
                        objMars.IsPRN = "YES";
                        objMars.RefillReminder = GARLADOR.Utils.Status.T.GetHashCode().ToString();
                        objMars.Time = ",";
                        objMars.PRNType = row["OtherTimings"].ToString();
                    }
                    else
                    {
                        objMars.Time = row["Timings"].ToString();
                        objMars.IsPRN = "No";
                        objMars.RefillReminder = GARLADOR.Utils.Status.F.GetHashCode().ToString();
                    }

                    // The copied entry is attached to the target patient's unique ID, not to the
                    // source patient.
                    objMars.PatientID = UniqueIDforToPatient;

                    // RXCONTROLCLASS "1" maps to IsControlled "NO"; every other value, including
                    // empty, maps to "YES".
                    if (row["RXCONTROLCLASS"].ToString().ToLower() == "1")
                        objMars.IsControlled = "NO";
                    else
                        objMars.IsControlled = "YES";

                   
                    // Only field drug_name of row 0 is used, read through ClsGeneral.GetDataField.
                    dt = DB.GetData("Select * from rx_drug where recordid in (" + row["drugID"].ToString() + ")");
                    objMars.MedName = ClsGeneral.GetDataField(dt, "drug_name", 0);
                  
                    dt = DB.GetData("select case isnull(D.Drug_Name,'') when '' then '' else 'Gen. for ' + isnull(D.Drug_Name,'') end  GenericDrug from RX_GenDrugBrand G left join rx_drug D on D.Recordid=G.Drugid where refrecordid in (" + row["DrugID"].ToString() + ")");
                    string Generic = ClsGeneral.GetDataField(dt, "GenericDrug", 0);
                    objMars.Generic = Generic.Trim() == "" ? objMars.MedName : Generic;

                    dt = DB.GetData("Select * from rx_Prescriber where recordid in (" + row["PrescriberID"].ToString() + ")");
                    objMars.Prescriber = ClsGeneral.GetDataField(dt, "PrescriberName", 0);

                    objMars.Instructions = row["SigInfo"].ToString();
                    objMars.Description = row["SigInfo"].ToString();
                    // Both dates are written as MM/dd/yyyy. An empty Fill_Date or Refill_Exp_Date
                    // makes Convert.ToDateTime throw, and that row is then skipped by the catch.
                    objMars.StartDateTime = (Convert.ToDateTime(row["Fill_Date"].ToString()).ToString("MM/dd/yyyy"));
                    objMars.EndDateTime = (Convert.ToDateTime(row["Refill_Exp_Date"].ToString()).ToString("MM/dd/yyyy"));
                    objMars.Status = "1";

                    try
                    {
                        // Dashes are stripped before parsing, so "1234-5" becomes 12345; any other
                        // non-numeric text gives 0.
                        objMars.RxID = Convert.ToInt64(row["RxPrintID"].ToString().Replace("-", "").Trim());
                    }
                    catch 
                    {
                        objMars.RxID = 0;
                    }

                    // Days is filled only for non-PRN entries. It uses Refill_Exp_Date when
                    // present and "1,2,3,4,5,6,7" otherwise.
                    if (objMars.IsPRN != "YES")
                    {
                        if (row["Refill_Exp_Date"] != null && row["Refill_Exp_Date"] != DBNull.Value && row["Refill_Exp_Date"].ToString().Trim() != "")
                        {
                            objMars.Days = row["Refill_Exp_Date"].ToString();
                        }
                        else
                        {
                            objMars.Days = "1,2,3,4,5,6,7";
                        }
                    }
                    objMars.AddEzMar(objMars, "MAR.Add", "", objMars.WinRxRecID);

                }
                catch { }


            }
        }
        private void BtnClear_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hover highlight shared by all three buttons; BtnMergePatient_Enter reuses it, so
        /// keyboard focus looks the same as mouse hover.
        /// </summary>
        private void BtnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void BtnMergePatient_Enter(object sender, EventArgs e)
        {
            BtnCancel_MouseEnter(sender, e);
        }

        /// <summary>
        /// Restores the button's style from its current Enabled value, so a disabled merge button
        /// keeps its disabled look after hover or focus leaves.
        /// </summary>
        private void BtnMergePatient_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void BtnMergePatient_Leave(object sender, EventArgs e)
        {
            BtnMergePatient_MouseLeave(sender, e);
        }
        /// <summary>
        /// Enter in the source box moves focus to the target box and selects its text; leaving the
        /// source text box also triggers its lookup.
        /// </summary>
        private void txtFromPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtToPName.TextBox1.Focus(); txtToPName.TextBox1.SelectAll();
            }
        }
        /// <summary>
        /// Enter in the target box moves focus to the merge button, and leaving the target text box
        /// runs the target lookup first.
        /// </summary>
        private void txtToPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                BtnMergePatient.Focus(); BtnMergePatient.Select();
            }
        }
        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void MergePatient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Header clicks apply ClsGeneral's sorting setup to DgvSearch, and any error is ignored.
        /// </summary>
        private void DgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(DgvSearch);
            }
            catch { }
        }

        /// <summary>
        /// Disposes the component container, which holds the tooltip, before base disposal.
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
        /// Builds the layout: a title panel at the top, the source panel on the left, the target
        /// panel on the right, the prescription grid below them and the button panel at the bottom.
        /// Each SearchCombo shows its results in its own hidden grid, displays PName, uses RecordId
        /// as its value and lists up to 10 rows. CtrlType is empty here and is set in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFromPatientName = new GARLADOR.Controls.SearchCombo();
            this.DgvPatientSearch = new System.Windows.Forms.DataGridView();
            this.lblFromDOB = new System.Windows.Forms.Label();
            this.lblFromAddress = new System.Windows.Forms.Label();
            this.lblFromName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.DgvSearch = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtToPName = new GARLADOR.Controls.SearchCombo();
            this.DgvSearch1 = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.lblToDOB = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblToAddress = new System.Windows.Forms.Label();
            this.lblToPatientName = new System.Windows.Forms.Label();
            this.BtnMergePatient = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnClear = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPatientSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch1)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtFromPatientName);
            this.groupBox1.Controls.Add(this.lblFromDOB);
            this.groupBox1.Controls.Add(this.lblFromAddress);
            this.groupBox1.Controls.Add(this.lblFromName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(792, 142);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "From Patient";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(33, 84);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 753576775;
            this.label8.Text = "Address";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 119);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 753576770;
            this.label4.Text = "     DOB";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 753576769;
            this.label3.Text = "    Name";
            // 
            // txtFromPatientName
            // 
            this.txtFromPatientName.AllowThreading = 0;
            this.txtFromPatientName.BackColor = System.Drawing.Color.Transparent;
            this.txtFromPatientName.CtrlType = "";
            this.txtFromPatientName.DatabaseName = "";
            this.txtFromPatientName.DirectSearch = true;
            this.txtFromPatientName.DisplayMember = "PName";
            this.txtFromPatientName.Filter = "";
            this.txtFromPatientName.HidenMember = "RecordId,ChargeAccount";
            this.txtFromPatientName.LoadProfileData = false;
            this.txtFromPatientName.Location = new System.Drawing.Point(94, 11);
            this.txtFromPatientName.Name = "txtFromPatientName";
            this.txtFromPatientName.Password = "";
            this.txtFromPatientName.Query = "";
            this.txtFromPatientName.QueryName = "";
            this.txtFromPatientName.SearchingMember = "";
            this.txtFromPatientName.ServerName = "";
            this.txtFromPatientName.SetCtr = this.DgvPatientSearch;
            this.txtFromPatientName.Size = new System.Drawing.Size(492, 25);
            this.txtFromPatientName.TabIndex = 0;
            this.txtFromPatientName.Tag = "";
            this.txtFromPatientName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtFromPatientName.TotalRowAllowed = 10;
            this.txtFromPatientName.UserId = "";
            this.txtFromPatientName.ValueMember = "RecordId";
            this.txtFromPatientName.x = 50;
            this.txtFromPatientName.XMLFieldDisplay = "";
            this.txtFromPatientName.XmlFilePath = "";
            this.txtFromPatientName.y = 40;
            this.txtFromPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtFromPatientName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // DgvPatientSearch
            // 
            this.DgvPatientSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvPatientSearch.Location = new System.Drawing.Point(13, 90);
            this.DgvPatientSearch.Name = "DgvPatientSearch";
            this.DgvPatientSearch.Size = new System.Drawing.Size(735, 116);
            this.DgvPatientSearch.TabIndex = 753576770;
            this.DgvPatientSearch.Visible = false;
            // 
            // lblFromDOB
            // 
            this.lblFromDOB.AutoSize = true;
            this.lblFromDOB.Location = new System.Drawing.Point(85, 119);
            this.lblFromDOB.Name = "lblFromDOB";
            this.lblFromDOB.Size = new System.Drawing.Size(30, 13);
            this.lblFromDOB.TabIndex = 4;
            this.lblFromDOB.Text = "DOB";
            // 
            // lblFromAddress
            // 
            this.lblFromAddress.AutoSize = true;
            this.lblFromAddress.Location = new System.Drawing.Point(85, 84);
            this.lblFromAddress.Name = "lblFromAddress";
            this.lblFromAddress.Size = new System.Drawing.Size(45, 13);
            this.lblFromAddress.TabIndex = 3;
            this.lblFromAddress.Text = "Address";
            // 
            // lblFromName
            // 
            this.lblFromName.AutoSize = true;
            this.lblFromName.Location = new System.Drawing.Point(85, 49);
            this.lblFromName.Name = "lblFromName";
            this.lblFromName.Size = new System.Drawing.Size(71, 13);
            this.lblFromName.TabIndex = 2;
            this.lblFromName.Text = "Patient Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "From Patient";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 753576771;
            this.label5.Text = "Address";
            // 
            // DgvSearch
            // 
            this.DgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearch.Location = new System.Drawing.Point(6, 190);
            this.DgvSearch.Name = "DgvSearch";
            this.DgvSearch.Size = new System.Drawing.Size(1420, 533);
            this.DgvSearch.TabIndex = 753576768;
            this.DgvSearch.TabStop = false;
            this.DgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSearch_ColumnHeaderMouseClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtToPName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblToDOB);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblToAddress);
            this.groupBox2.Controls.Add(this.lblToPatientName);
            this.groupBox2.Location = new System.Drawing.Point(800, 47);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(626, 142);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "To Patient";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(41, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 753576774;
            this.label7.Text = "DOB";
            // 
            // txtToPName
            // 
            this.txtToPName.AllowThreading = 0;
            this.txtToPName.BackColor = System.Drawing.Color.Transparent;
            this.txtToPName.CtrlType = "";
            this.txtToPName.DatabaseName = "";
            this.txtToPName.DirectSearch = true;
            this.txtToPName.DisplayMember = "PName";
            this.txtToPName.Filter = "";
            this.txtToPName.HidenMember = "RecordId,ChargeAccount";
            this.txtToPName.LoadProfileData = false;
            this.txtToPName.Location = new System.Drawing.Point(84, 12);
            this.txtToPName.Name = "txtToPName";
            this.txtToPName.Password = "";
            this.txtToPName.Query = "";
            this.txtToPName.QueryName = "";
            this.txtToPName.SearchingMember = "";
            this.txtToPName.ServerName = "";
            this.txtToPName.SetCtr = this.DgvSearch1;
            this.txtToPName.Size = new System.Drawing.Size(456, 25);
            this.txtToPName.TabIndex = 0;
            this.txtToPName.Tag = "";
            this.txtToPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtToPName.TotalRowAllowed = 10;
            this.txtToPName.UserId = "";
            this.txtToPName.ValueMember = "RecordId";
            this.txtToPName.x = 50;
            this.txtToPName.XMLFieldDisplay = "";
            this.txtToPName.XmlFilePath = "";
            this.txtToPName.y = 40;
            this.txtToPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtToPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // DgvSearch1
            // 
            this.DgvSearch1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearch1.Location = new System.Drawing.Point(13, 90);
            this.DgvSearch1.Name = "DgvSearch1";
            this.DgvSearch1.Size = new System.Drawing.Size(735, 115);
            this.DgvSearch1.TabIndex = 753576777;
            this.DgvSearch1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 753576772;
            this.label6.Text = " Name";
            // 
            // lblToDOB
            // 
            this.lblToDOB.AutoSize = true;
            this.lblToDOB.Location = new System.Drawing.Point(84, 118);
            this.lblToDOB.Name = "lblToDOB";
            this.lblToDOB.Size = new System.Drawing.Size(46, 13);
            this.lblToDOB.TabIndex = 7;
            this.lblToDOB.Text = "To DOB";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To Patient";
            // 
            // lblToAddress
            // 
            this.lblToAddress.AutoSize = true;
            this.lblToAddress.Location = new System.Drawing.Point(84, 83);
            this.lblToAddress.Name = "lblToAddress";
            this.lblToAddress.Size = new System.Drawing.Size(61, 13);
            this.lblToAddress.TabIndex = 6;
            this.lblToAddress.Text = "To Address";
            // 
            // lblToPatientName
            // 
            this.lblToPatientName.AutoSize = true;
            this.lblToPatientName.Location = new System.Drawing.Point(84, 48);
            this.lblToPatientName.Name = "lblToPatientName";
            this.lblToPatientName.Size = new System.Drawing.Size(87, 13);
            this.lblToPatientName.TabIndex = 5;
            this.lblToPatientName.Text = "To Patient Name";
            // 
            // BtnMergePatient
            // 
            this.BtnMergePatient.Location = new System.Drawing.Point(556, 8);
            this.BtnMergePatient.Name = "BtnMergePatient";
            this.BtnMergePatient.Size = new System.Drawing.Size(99, 27);
            this.BtnMergePatient.TabIndex = 0;
            this.BtnMergePatient.Text = "&Merge Patient";
            this.toolTip1.SetToolTip(this.BtnMergePatient, "Merge Patient\r\nAlt + M");
            this.BtnMergePatient.UseVisualStyleBackColor = true;
            this.BtnMergePatient.Click += new System.EventHandler(this.BtnMergePatient_Click);
            this.BtnMergePatient.Enter += new System.EventHandler(this.BtnMergePatient_Enter);
            this.BtnMergePatient.Leave += new System.EventHandler(this.BtnMergePatient_Leave);
            this.BtnMergePatient.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            this.BtnMergePatient.MouseLeave += new System.EventHandler(this.BtnMergePatient_MouseLeave);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(766, 8);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(99, 27);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.BtnCancel, "Close Form\r\nAlt + C");
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.Enter += new System.EventHandler(this.BtnMergePatient_Enter);
            this.BtnCancel.Leave += new System.EventHandler(this.BtnMergePatient_Leave);
            this.BtnCancel.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            this.BtnCancel.MouseLeave += new System.EventHandler(this.BtnMergePatient_MouseLeave);
            // 
            // BtnClear
            // 
            this.BtnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClear.Location = new System.Drawing.Point(661, 8);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(99, 27);
            this.BtnClear.TabIndex = 1;
            this.BtnClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.BtnClear, "Clear All Controls\r\nAlt + R");
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            this.BtnClear.Enter += new System.EventHandler(this.BtnMergePatient_Enter);
            this.BtnClear.Leave += new System.EventHandler(this.BtnMergePatient_Leave);
            this.BtnClear.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            this.BtnClear.MouseLeave += new System.EventHandler(this.BtnMergePatient_MouseLeave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(9, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 19);
            this.label9.TabIndex = 753576778;
            this.label9.Text = "Merge Patient";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(6, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1420, 43);
            this.groupBox3.TabIndex = 753576779;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.BtnMergePatient);
            this.groupBox4.Controls.Add(this.BtnCancel);
            this.groupBox4.Controls.Add(this.BtnClear);
            this.groupBox4.Location = new System.Drawing.Point(6, 722);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1420, 43);
            this.groupBox4.TabIndex = 753576780;
            // 
            // MergePatient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.DgvSearch1);
            this.Controls.Add(this.DgvPatientSearch);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.DgvSearch);
            this.Controls.Add(this.groupBox1);
            this.Name = "MergePatient";
            this.Text = "MergePatient";
            this.Load += new System.EventHandler(this.MergePatient_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MergePatient_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPatientSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
