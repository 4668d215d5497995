using System;
using System.Data;
using System.Windows.Forms;
using BelmeRix.SureScriptWebRef;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The prescriber master's state and the steps its pieces share: the prescriber being edited,
    /// the lists of its combo boxes, loading a prescriber into the fields, and the buttons' handlers.
    /// </summary>
    public partial class AddNewPrescriber : Form
    {
        // "Add" when the Rx entry opens the form for a new prescriber; the saved id afterwards.
        public string FromRx = "0";
        public bool frmDisplaySearch;
        // The prescriber shown or edited.
        public string recordid = "";
        public string PrescriberRecordID = "";
        // "ReadOnly" or "FullAccess": the user's rights on the screen.
        public string Flag = "";
        private string preflag = "";
        private DataTable dtSource = new DataTable();
        private GARLADOR.BLL.Prescriber objPrescriber = new GARLADOR.BLL.Prescriber();
        private SurescriptsWebService SureScriptWebRef;
        // The zip and city as they were when the zip box was entered.
        private string OldZip = "", OldCity = "";
        private bool isCityChanged;
        private string[] CtrlNames = new string[0];
        private Control[] Allctrls;
        // The prescriber's documents: the page's rows, the file printed, edited or added to.
        private DataTable dt;
        private string FileName = "", EditFileName = "", AddNewDocumnet = "", PicBoxName = "";
        private int ImgPnlLocX, ImgPnlLocY;
        private bool EventBinded;

        public AddNewPrescriber()
        {
            InitializeComponent();
        }

        /// <summary>The lists of the state, active, speciality and profession boxes; each begins with its "Select" entry.</summary>
        private void fillComboBox()
        {
            Fill(cmbState, "select cast(RecordID as varchar(20)) Value, Code + ' - ' + Description Name from RX_Master where [Type] = 'State' order by Description");
            Fill(cmbAmaSpecialityCode, "select Code Value, Description Name from SS_Master where [Type] = 'SpecialtyID' order by Description");
            cmbActivePrescriber.Items.Clear();
            cmbActivePrescriber.Items.AddRange(new object[] { "Select", "Yes", "No" });
            ProfessionCode();
        }

        private static void Fill(ComboBox box, string sql)
        {
            DataTable list = DB.GetData(sql);
            DataRow select = list.NewRow();
            select["Value"] = "0";
            select["Name"] = "Select";
            list.Rows.InsertAt(select, 0);
            box.DataSource = list;
            box.DisplayMember = "Name";
            box.ValueMember = "Value";
        }

        /// <summary>The profession codes a prescriber may have, kept in the SureScript master codes.</summary>
        private void ProfessionCode()
        {
            if (cmbProfessionCode.DataSource == null)
                Fill(cmbProfessionCode, "select Code Value, Description Name from SS_Master where [Type] = 'ProfessionCode' order by Description");
        }

        /// <summary>The SureScript button shows only where the pharmacy works with SureScript.</summary>
        private void VisibleSureScript()
        {
            btnAddToSurescript.Visible = GlobalData.GlobalVariables.SureScriptEnabled == "1";
        }

        /// <summary>Reloads the prescriber lists of the search, link and assistant boxes, and shows the given prescriber's DEA.</summary>
        private void RefreshPrescriber(string RecordId)
        {
            foreach (Controls.SearchCombo box in new[] { txtSearchPres, txtCopyFrom, txtAssPrescriber })
            {
                box.Query = "select convert(varchar(20), RecordID) RecordID, PrescriberName from RX_Prescriber where isnull([Status], 1) = 1";
                box.DisplayMember = "PrescriberName";
                box.ValueMember = "RecordID";
                box.SearchingMember = "PrescriberName";
            }
            if (ClsGeneral.IsNumeric(RecordId) && Convert.ToInt64(RecordId) > 0)
                prescriberList(RecordId);
        }

        /// <summary>New prescriber: the entry panel, emptied.</summary>
        private void AddClick()
        {
            btnDisplay.BackColor = System.Drawing.Color.Empty;
            btnEdit.BackColor = System.Drawing.Color.Empty;
            btnAdd.BackColor = System.Drawing.Color.LightBlue;
            ClsGeneral.SelectedButton(btnAdd);
            lblPrescriberName.Visible = false;
            pnllist.Visible = false;
            grpAddPrescriber.Visible = true;
            recordid = "";
            BlankField();
            txtLastName.Focus();
        }

        /// <summary>Shows the prescriber in the entry panel for editing.</summary>
        private void editprescriber(string RecordId)
        {
            recordid = RecordId;
            btnEdit.Enabled = true;
            btnEdit_Click(btnEdit, EventArgs.Empty);
        }

        /// <summary>Loads the prescriber's record into the fields.</summary>
        private void getID(string RecordId)
        {
            if (!ClsGeneral.IsNumeric(RecordId))
                return;
            DataTable pres = DB.GetData("select * from RX_Prescriber where RecordID = " + Convert.ToInt64(RecordId));
            if (pres.Rows.Count == 0)
                return;
            DataRow row = pres.Rows[0];
            PrescriberRecordID = RecordId;
            txtLastName.Text = row["LName"].ToString();
            txtFName.Text = row["FName"].ToString();
            txtMName.Text = row["MName"].ToString();
            txtAddress.Text = row["Address"].ToString();
            txtAddressLine2.Text = row["AddressLine2"].ToString();
            txtCity.Text = row["City"].ToString();
            if (row["State"].ToString() == "") cmbState.SelectedIndex = 0; else cmbState.SelectedValue = row["State"].ToString();
            txtZip.Text = row["Zip"].ToString();
            txtOfficePhone.Text = row["Office_Phone"].ToString();
            txtFaxPhone.Text = row["Fax_Phone"].ToString();
            txtAlternatePhone1.Text = row["Alt_Phone"].ToString();
            txtDeaNumber.Text = row["DEA_Number"].ToString();
            txtDEA_Number_X.Text = row["DEA_Number_X"].ToString();
            txtNPI.Text = row["NPI"].ToString();
            txtStateLicense.Text = row["State_License"].ToString();
            txtEmailId.Text = row["EmailID"].ToString();
            txtRemark.Text = row["Remark"].ToString();
            txtSureScriptsSPI.Text = row["Sure_Scripts_SPI"].ToString();
            txtClinicName.Text = row["Clinic_Name"].ToString();
            txtVerbalAuthBy.Text = row["VerbalAuthBy"].ToString();
            txtAssPrescriber.TextBox1.Text = row["AssPresciber"].ToString();
            txtAssPrescriber.Tag = row["AssPresciberID"].ToString();
            cmbMedifriend.SelectedIndex = row["Medifriend"].ToString() == "1" ? 1 : 0;
            cmbErxQWarning.SelectedIndex = row["ErxQWarning"].ToString() == "1" ? 1 : 0;
            if (ClsGeneral.IsNumeric(row["Active_Presciber"].ToString())) cmbActivePrescriber.SelectedIndex = Convert.ToInt32(row["Active_Presciber"].ToString());
            if (row["Profession_Code"].ToString() == "") cmbProfessionCode.SelectedIndex = 0; else cmbProfessionCode.SelectedValue = row["Profession_Code"].ToString();
            if (row["AMA_Speciality_Code"].ToString() == "") cmbAmaSpecialityCode.SelectedIndex = 0; else cmbAmaSpecialityCode.SelectedValue = row["AMA_Speciality_Code"].ToString();
            chkbServiceLevelNew.Checked = row["Service_Level_New"].ToString() == "NEW";
            chkbServiceLevelRef.Checked = row["Service_Level_Ref"].ToString() == "REF";
            chkbServiceLevelCng.Checked = row["Service_Level_Cng"].ToString() == "CNG";
            chkbchkbServicLevelRxf.Checked = row["Service_Level_Rxf"].ToString() == "RXF";
        }

        private void btnSave_Click_1(object sender, EventArgs e)
        {
            if (Saved())
                txtLastName.Focus();
        }

        private void btnSaveExit_Click_1(object sender, EventArgs e)
        {
            if (Saved())
                Close();
        }

        /// <summary>Saves the prescriber once its last name is given.</summary>
        private bool Saved()
        {
            if (txtLastName.Text.Trim() == "")
            {
                Validation.v.MsgBox("Please enter last name.");
                txtLastName.Focus();
                return false;
            }
            if (!save())
                return false;
            Validation.v.MsgBox("Record saved successfully.");
            return true;
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            BlankField();
            txtLastName.Focus();
        }

        /// <summary>Prints the prescriber list as the grid shows it.</summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count == 0)
            {
                Validation.v.MsgBox("Record not found.");
                return;
            }
            ClsGeneral.DgvPrinting(dgvList, printDocument1, "Prescriber List");
            printDocument1.Print();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            e.HasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
        }

        private void grpAddPrescriber_VisibleChanged(object sender, EventArgs e)
        {
            if (grpAddPrescriber.Visible)
                txtLastName.Focus();
        }

        private void cmbProfessionCode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>A cleared assistant name drops the assistant chosen before.</summary>
        private void txtAssPrescriber_TextChanged(object sender, EventArgs e)
        {
            if (txtAssPrescriber.TextBox1.Text.Trim() == "")
                txtAssPrescriber.Tag = "";
        }

        private void txtSearchPres_Leave(object sender, EventArgs e)
        {
            if (!btnsearchiconSearch.Focused)
                txtSearchPres.HideList();
        }

        /// <summary>The entry controls named in CtrlNames show the focus colour; their text is upper case.</summary>
        private void ChangeControlonEnter()
        {
            foreach (string name in CtrlNames)
            {
                Allctrls = Controls.Find(name, true);
                if (Allctrls.Length != 1 || Allctrls[0] is Button)
                    continue;
                if (Allctrls[0] is TextBox)
                    ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                if (Allctrls[0] is TextBoxBase || Allctrls[0] is ComboBox)
                {
                    Allctrls[0].Enter += obj_KeyDown_Enter;
                    Allctrls[0].Leave += obj_KeyDown_Leave;
                }
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronCurrentControl((Control)sender);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronControl((Control)sender);
        }

        /// <summary>Without full access to "Save Prescriber" the user can't save.</summary>
        private void CheckRights()
        {
            DataTable rights = DB.GetData("select ur.FullAccess, am.GroupModule from UserRights ur left outer join RX_ApplicationModule am on am.RecordId = ur.AppId where ur.UserId = '" + Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID).Replace("'", "''") + "' and am.ApplicationId = 'WinRx' and am.ModuleName = 'Prescriber'");
            foreach (DataRow row in rights.Rows)
            {
                if (row["GroupModule"].ToString().ToLower() == "save prescriber" && row["FullAccess"].ToString() != "1")
                    ClsGeneral.EnabledButton(new Button[] { btnSave, btnSaveExit }, false);
            }
        }

        /// <summary>True when the user may use the module (full or read-only access); the message says why not.</summary>
        private bool CheckUserRights(string AppID, bool showmsg)
        {
            Flag = ClsGeneral.GetUserRights(AppID);
            if (Flag == "FullAccess" || Flag == "ReadOnly")
                return true;
            if (showmsg)
                Validation.v.MsgBox("You are not authorised to open the form..!!. \r\nPlease contact your administrator");
            return false;
        }
    }
}
