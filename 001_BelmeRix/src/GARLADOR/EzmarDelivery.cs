/*
 * Lets a user pick a date, a facility from cmbLTC and a cycle type, lists that facility's patients
 * or medications in dgvRecord, and uploads the ticked rows as one delivery through the shared
 * Ezmar object. The constructor checks user rights before it builds any controls. Load creates the
 * web service, fills cmbLTC and resets the cycle type. Choosing a cycle type calls BindGrid,
 * FillGrid and SetWidth, which fetch the rows and add the Check column, plus NoOfPacks for weekly
 * packs. The Delivery button then runs Delivery, which reads those columns by name, so the grid
 * layout and the upload code depend on each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
namespace GARLADOR
{
    public partial class EzmarDelivery : Form
    {
        /// <summary>
        /// Holds the rights string that CheckUserRights gets back. The form opens only for
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Created on first use by either Load or BindLTC, whichever runs first, so the facility
        /// query never runs against a null reference.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// One Ezmar instance is shared by the list queries and Delivery. Delivery overwrites its
        /// fields row by row, so values left over from an earlier selection or delivery stay on it
        /// until they are reassigned.
        /// </summary>
        Ezmar objEzmar = new Ezmar();
        /// <summary>
        /// Scratch array for the focus colour handlers. Each Enter or Leave overwrites it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Grid data for the current cycle type. BindLTC and Delivery declare local tables of the
        /// same name, so they don't touch this field.
        /// </summary>
        DataTable dtData;
        /// <summary>
        /// The rights check runs before InitializeComponent. A user without access gets Close()
        /// called on a form whose controls were never created.
        /// </summary>
        public EzmarDelivery()
        {
            try
            {
                // Tag keeps the bool result so the rest of the program can read it after
                // construction.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)  // Check for access permission
                {
                    this.Close();//If User Don't Have Permission The Exit
                }
                else
                {
                    InitializeComponent();
 
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "EzmarDelivery", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #region "Events"

        /// <summary>
        /// Returns true for "FullAccess" and "ReadOnly". For "ReadOnly" it first disables the whole
        /// form, so the form can be viewed but not used. Any other value, or an exception, shows a
        /// message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The numeric argument is passed to ClsGeneral.GetUserRights unchanged and is
                // compared with nothing here.
                Flag = ClsGeneral.GetUserRights("228");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "CheckUserRights", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Runs in this order: service, cycle type, date, facilities, focus.
        /// </summary>
        private void EzmarDelivery_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // Setting index 0 raises cmbCycleType_SelectedIndexChanged. With index 0 that
                // handler only disables the Delivery button, because the grid is still empty.
                cmbCycleType.SelectedIndex = 0;
                dtpDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // Only exceptions from BindLTC reach the catch below, since BindLTC rethrows them.
                BindLTC();
                dtpDate.Focus();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }

        #endregion

        #region "Methods"

        /// <summary>
        /// Fills cmbLTC with the pharmacy's active facilities and puts a placeholder row at index
        /// 0. If the service returns null the combo is left unbound.
        /// </summary>
        private void BindLTC()
        {
            try
            {
                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // The SQL text is passed through ClsGeneral.EncodePassword before it goes to
                // GetDataEzMar, along with the web service credentials from GlobalData.
                DataTable dtData = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("SELECT NHName,FacilityCode FROM RX_NursingHome  Where PharmacyCode ='" + GlobalData.GlobalVariables.PharmacyCode.ToString() + "' AND Status='1'"), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                if (dtData != null)
                {
                    DataRow Dr = dtData.NewRow();
                    // The placeholder must sit at index 0. cmbCycleType_SelectedIndexChanged
                    // treats cmbLTC.SelectedIndex == 0 as "no facility chosen".
                    dtData.Rows.InsertAt(Dr, 0);
                    dtData.Rows[0][0] = "Select";
                    // Column 1 is FacilityCode, the ValueMember. The placeholder therefore has the
                    // value "0".
                    dtData.Rows[0][1] = "0";
                    // Marks the inserted row as unchanged before the table is bound.
                    dtData.AcceptChanges();
                    cmbLTC.DataSource = dtData;
                    cmbLTC.DisplayMember = "NHName";
                    cmbLTC.ValueMember = "FacilityCode";
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        /// <summary>
        /// Also reached with Escape through CancelButton and EzmarDelivery_KeyDown.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds the grid when a real cycle type (index 1 to 3) is chosen. The finally block
        /// then enables Delivery only if the grid has rows. That block runs even on the early
        /// return and on the rethrow.
        /// </summary>
        private void cmbCycleType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The button is disabled before loading, so it can't be clicked while the grid is
                // being rebuilt.
                btnDelivery.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnDelivery }, false);
                dtData = new DataTable();
                if (cmbCycleType.SelectedIndex > 0)
                {
                    
                    // With the "Select" facility chosen, no list is fetched. Resetting the cycle
                    // type to 0 raises this handler again, and that nested call only disables the
                    // button.
                    if (cmbLTC.SelectedIndex == 0)
                    {
                        Validation.v.MsgBox("Invalid LTC..!!");
                        cmbCycleType.SelectedIndex = 0;
                        cmbLTC.Focus();
                        return;
                    }
                    BindGrid();
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
            finally
            {
                // The button state follows whatever the grid holds afterwards. For index 0 the
                // grid isn't cleared, so rows left from an earlier selection still count.
                if (dgvRecord.Rows.Count > 0)
                {
                    btnDelivery.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnDelivery }, true);
                }
                else
                {
                    btnDelivery.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnDelivery }, false);
                }
                
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Removes the columns that SetWidth added for the previous selection, then refills the
        /// grid.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                dtData = new DataTable();
                // A count above 1 is taken to mean an earlier bind added columns. Only the
                // weekly-packs layout has NoOfPacks. If either Remove throws because a column is
                // missing, the catch below still calls FillGrid, with "Check" already removed if
                // it existed.
                if (dgvRecord.Columns.Count > 1)
                {
                    dgvRecord.Columns.Remove("Check");
                    dgvRecord.Columns.Remove("NoOfPacks");
                }
                FillGrid();
            }
            catch
            {
                FillGrid();
            }
        }

        /// <summary>
        /// Sets the facility on objEzmar and picks the list by cycle-type index: 1 gives weekly
        /// packs, 2 gives cassettes, 3 gives bingo packs. Index 0 leaves the grid unchanged.
        /// </summary>
        private void FillGrid()
        {
            // Needs cmbLTC to be bound. The caller has already rejected the index-0 placeholder,
            // whose value would be "0".
            objEzmar.NHId = cmbLTC.SelectedValue.ToString();
            if (cmbCycleType.SelectedIndex == 1)     //Packs
            {
                dtData = objEzmar.WeekDaysList(objEzmar, "");
                dgvRecord.DataSource = dtData;
                SetWidth();
            }
            else if (cmbCycleType.SelectedIndex == 2)   //Cassettes
            {
                dtData = objEzmar.CassettesList(objEzmar, "");
                dgvRecord.DataSource = dtData;
                SetWidth();
            }
            else if (cmbCycleType.SelectedIndex == 3)    //BingoPack
            {
                dtData = objEzmar.BingoPacksList(objEzmar, "");
                dgvRecord.DataSource = dtData;
                SetWidth();
            }
        }

        /// <summary>
        /// Adds the editable columns and tidies the generated ones for the current cycle type. The
        /// column names used here (RecordID, PName, PatientID, Name, Generic, Time) must come from
        /// the list query, because Delivery reads the same names.
        /// </summary>
        private void SetWidth()
        {
            try
            {
                if (cmbCycleType.SelectedIndex == 1)     //Packs
                {
                    DataGridViewCheckBoxColumn chkbox = new DataGridViewCheckBoxColumn();
                    chkbox.Name = "Check";
                    chkbox.HeaderText = "Select";
                    chkbox.Width = 50;
                    // In weekly-packs mode, Check goes at position 2 and NoOfPacks right after it
                    // at position 3. The user ticks a row and types the pack count beside it.
                    dgvRecord.Columns.Insert(2, chkbox);
                    DataGridViewTextBoxColumn txtPacks = new DataGridViewTextBoxColumn();
                    txtPacks.Name = "NoOfPacks";
                    txtPacks.HeaderText = "No.Of Packs";
                    txtPacks.Width = 50;
                    // Only this mode gets NoOfPacks. onlyread is not called here, so the pack
                    // count can be typed.
                    dgvRecord.Columns.Insert(3, txtPacks);
                    ClsGeneral.DgvSetting(dgvRecord, false, "", "Check");
                    dgvRecord.ReadOnly = false;
                    dgvRecord.Columns["RecordID"].Visible = false;
                    dgvRecord.Columns["PName"].Width = 400;
                    dgvRecord.Columns["Check"].Width = 50;
                    dgvRecord.Columns["NoOfPacks"].Width = 120;
                    dgvRecord.Columns["PName"].HeaderText = "Patient Name";
                }
                else if (cmbCycleType.SelectedIndex == 2)   //Cassettes
                {
                    DataGridViewCheckBoxColumn chkbox = new DataGridViewCheckBoxColumn();
                    chkbox.Name = "Check";
                    chkbox.HeaderText = "Select";
                    chkbox.Width = 50;
                    // Cassettes put Check at position 4, after the generated columns that come
                    // before it. onlyread then locks every column except the last by index.
                    dgvRecord.Columns.Insert(4, chkbox);
                    ClsGeneral.DgvSetting(dgvRecord, false, "", "Check");
                    dgvRecord.ReadOnly = false;
                    dgvRecord.Columns["PatientID"].Visible = false;
                    dgvRecord.Columns["Name"].Width = 200;
                    dgvRecord.Columns["Generic"].Width = 200;
                    dgvRecord.Columns["Time"].Width = 100;
                    dgvRecord.Columns["Check"].Width = 70;
                    dgvRecord.Columns["Name"].HeaderText = "Patient Name";
                    dgvRecord.Columns["Generic"].HeaderText = "Drugs";
                    dgvRecord.Columns["Time"].HeaderText = "Timings";
                    onlyread();
                }
                else if (cmbCycleType.SelectedIndex == 3)    //BingoPack
                {
                    DataGridViewCheckBoxColumn chkbox = new DataGridViewCheckBoxColumn();
                    chkbox.Name = "Check";
                    chkbox.HeaderText = "Select";
                    chkbox.Width = 50;
                    // Bingo packs put Check at position 3, one earlier than cassettes, which also
                    // show a Time column.
                    dgvRecord.Columns.Insert(3, chkbox);
                    ClsGeneral.DgvSetting(dgvRecord, false, "", "Check");
                    dgvRecord.ReadOnly = false;
                    dgvRecord.Columns["Name"].Width = 200;
                    dgvRecord.Columns["Generic"].Width = 200;
                    dgvRecord.Columns["Check"].Width = 100;
                    dgvRecord.Columns["PatientID"].Visible = false;
                    dgvRecord.Columns["Name"].HeaderText = "Patient Name";
                    dgvRecord.Columns["Generic"].HeaderText = "Drugs";
                    onlyread();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "SetWidth", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sets ReadOnly on every column except the last one by index. The loop stops at Count - 1,
        /// so that final column keeps whatever editability it already had.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int i = 0; i < dgvRecord.Columns.Count - 1; i++ )
                {
                    dgvRecord.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "onlyread", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// A new facility forces the user to pick the cycle type again. Setting index 0 runs the
        /// cycle handler, which turns the Delivery button on or off to match the grid's current
        /// rows.
        /// </summary>
        private void cmbLTC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cmbCycleType.SelectedIndex = 0;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "cmbLTC_SelectedIndexChanged", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Builds one upload table from the ticked rows and sends it with UploadNewDeliveries. It
        /// sends an alert only if the upload reports success. A validation failure or a missing
        /// selection returns before anything is uploaded.
        /// </summary>
        private void Delivery()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int i=0;
                DataTable dtData = new DataTable();
                // The schema table from Ezmar gives the column names that each row fills below.
                dtData = objEzmar.GetDeliverySchema(objEzmar,"");
                // The delivery id joins the pharmacy code and the tick count of the current date
                // as text. For example, code "12" with 638000000000000000 ticks gives
                // "12638000000000000000". Every row in this delivery shares that id.
                objEzmar.DeliveryID = GlobalData.GlobalVariables.PharmacyCode.ToString() + GlobalData.GlobalVariables.CurrentDate.Ticks;
                // The picker text is parsed back to a date and written as MM/dd/yyyy.
                // ReceivingDate, by contrast, takes the current date.
                objEzmar.DeliveryDate = Convert.ToDateTime(dtpDate.Text).ToString("MM/dd/yyyy");
                objEzmar.CreatedDate = GlobalData.GlobalVariables.CurrentDate;
                objEzmar.LTCID = cmbLTC.SelectedValue.ToString();
                objEzmar.PharmacyID = GlobalData.GlobalVariables.PharmacyCode.ToString();
                // Sender, receiver and overall status all start as the Pending enum value, stored
                // as its integer in text.
                objEzmar.SenderStatus = ((int)GARLADOR.Utils.Status.Pending).ToString();
                objEzmar.ReceiverStatus = ((int)GARLADOR.Utils.Status.Pending).ToString();
                objEzmar.DeliveredBy = Convert.ToInt64(GlobalData.GlobalVariables.UserRID.ToString());
                objEzmar.ReceivingDate =GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");
                // The facility is both the LTCID and the receiver. The pharmacy is the sender.
                objEzmar.ReceiverID = cmbLTC.SelectedValue.ToString();
                objEzmar.SenderID = GlobalData.GlobalVariables.PharmacyCode.ToString();
                objEzmar.Status = ((int)GARLADOR.Utils.Status.Pending).ToString();
                objEzmar.Subject = "Delivery sent by Pharmacy";
                objEzmar.CreatedDate = GlobalData.GlobalVariables.CurrentDate;
                // The cycle-type index maps to the stored code: 1 gives "0", 2 gives "1" and 3
                // gives "2". Each branch then copies row-specific values into objEzmar before it
                // builds a row.
                if (cmbCycleType.SelectedIndex == 1)
                {
                    // j counts rows that passed the pack check and goes into the alert text. i
                    // only records that at least one row was ticked.
                    int j = 0;
                    objEzmar.CycleType = "0";
                    // Weekly packs carry no timing or medication name, so both are blanked.
                    // Otherwise values left from an earlier cassette delivery on the shared
                    // objEzmar would carry into these rows.
                    objEzmar.Timing = "";
                    objEzmar.MedsName = "";
                    for (int k = 0; k < dgvRecord.Rows.Count; k++)
                    {
                        // A null Check value converts to false, so rows that were never clicked
                        // are skipped.
                        if (Convert.ToBoolean(dgvRecord.Rows[k].Cells["Check"].Value))
                        {
                            i = 1;
                            objEzmar.PatientID = Convert.ToInt64(dgvRecord.Rows[k].Cells["RecordID"].Value.ToString());
                            try
                            {
                                // The pack count must be a whole number of at least 1. Empty text,
                                // a value below 1 or text that won't parse (caught below) stops
                                // the whole delivery, even if other rows were valid.
                                if (!string.IsNullOrEmpty(dgvRecord.Rows[k].Cells["NoOfPacks"].Value.ToString().Trim()))
                                {
                                    objEzmar.NoOfPacks = Convert.ToInt32(dgvRecord.Rows[k].Cells["NoOfPacks"].Value.ToString().Trim());
                                    if (objEzmar.NoOfPacks < 1)
                                    {
                                        Validation.v.MsgBox("Invalid no. of packs!!");
                                        return;
                                    }
                                    j++;
                                }
                                else
                                {
                                    Validation.v.MsgBox("Invalid no. of packs!!");
                                    return;
                                }
                            }
                            catch
                            {
                                Validation.v.MsgBox("Invalid no. of packs!!");
                                return;
                            }
                            DataRow drRow = dtData.NewRow();
                            // Every row gets the same RecordID of 1, as the code writes it. Rows
                            // are told apart by PatientID within the shared DeliveryID.
                            drRow["RecordID"] = 1;
                            drRow["DeliveryID"] = objEzmar.DeliveryID;
                            drRow["PharmacyID"] = objEzmar.PharmacyID;
                            drRow["LTCID"] = objEzmar.LTCID;
                            drRow["PatientID"] = objEzmar.PatientID ;
                            drRow["CycleType"] = objEzmar.CycleType;
                            drRow["SStatus"] = objEzmar.SenderStatus;
                            drRow["RStatus"] = objEzmar.ReceiverStatus;
                            drRow["DeliveryDate"] = objEzmar.DeliveryDate;
                            drRow["CreatedDate"] = objEzmar.CreatedDate;
                            drRow["ReceivingDate"] = objEzmar.ReceivingDate;
                            // ReceivedBy is never set in this method, so it keeps whatever value
                            // objEzmar already holds.
                            drRow["ReceivedBy"] = objEzmar.ReceivedBy;
                            drRow["DeliveredBy"] = objEzmar.DeliveredBy;
                            drRow["NoOfPacks"] = objEzmar.NoOfPacks;
                            drRow["MedsName"] = objEzmar.MedsName;
                            drRow["Timing"] = objEzmar.Timing;
                            dtData.Rows.Add(drRow);
                            dtData.AcceptChanges();
                        }
                    }
                    // No ticked rows means nothing is sent.
                    if (i == 0)
                    {
                        Validation.v.MsgBox("Please select record!!");
                        return;
                    }
                    if (objEzmar.UploadNewDeliveries(objEzmar, dtData, ""))
                    {
                        Validation.v.MsgBox("Delivered Successfully..!!");
                        // The alert reports j, the number of rows sent, followed by a link to the
                        // delivery page.
                        objEzmar.Alertcontent = j + " weekly delivery(s) have been sent by your Pharmacy";
                        objEzmar.Alertcontent = objEzmar.Alertcontent + "<br/><a href='../delivery/mydelivery.aspx?A=1'>Click here</a>";
                        objEzmar.SendAlert(objEzmar, "");
                    }
                    // Reset after each send. i is a local, so this has no effect beyond the end of
                    // this method.
                    i = 0;
                }
                else if (cmbCycleType.SelectedIndex == 2)
                {
                    // In cassette mode every ticked row is sent as is. Timing and medication come
                    // from the Time and Generic cells, and NoOfPacks is fixed at 0.
                    int j = 0;
                    objEzmar.CycleType = "1";
                    for (int k = 0; k < dgvRecord.Rows.Count; k++)
                    {
                        if (Convert.ToBoolean(dgvRecord.Rows[k].Cells["Check"].Value))
                        {
                            i = 1;
                            // Cassette and bingo grids identify the patient by the PatientID
                            // column, where weekly packs use RecordID.
                            objEzmar.PatientID = Convert.ToInt64(dgvRecord.Rows[k].Cells["PatientID"].Value.ToString());
                            objEzmar.Timing = dgvRecord.Rows[k].Cells["Time"].Value.ToString();
                            objEzmar.MedsName = dgvRecord.Rows[k].Cells["Generic"].Value.ToString();
                            objEzmar.NoOfPacks = 0;
                            DataRow drRow = dtData.NewRow();
                            drRow["RecordID"] = 1;
                            drRow["DeliveryID"] = objEzmar.DeliveryID;
                            drRow["PharmacyID"] = objEzmar.PharmacyID;
                            drRow["LTCID"] = objEzmar.LTCID;
                            drRow["PatientID"] = objEzmar.PatientID;
                            drRow["CycleType"] = objEzmar.CycleType;
                            drRow["SStatus"] = objEzmar.SenderStatus;
                            drRow["RStatus"] = objEzmar.ReceiverStatus;
                            drRow["DeliveryDate"] = objEzmar.DeliveryDate;
                            drRow["CreatedDate"] = objEzmar.CreatedDate;
                            drRow["ReceivingDate"] = objEzmar.ReceivingDate;
                            drRow["ReceivedBy"] = objEzmar.ReceivedBy;
                            drRow["DeliveredBy"] = objEzmar.DeliveredBy;
                            drRow["NoOfPacks"] = objEzmar.NoOfPacks;
                            drRow["MedsName"] = objEzmar.MedsName;
                            drRow["Timing"] = objEzmar.Timing;
                            dtData.Rows.Add(drRow);
                            dtData.AcceptChanges();
                            j++;
                        }
                    }
                    if (i == 0)
                    {
                        Validation.v.MsgBox("Please select record!!");
                        return;
                    }
                    if (objEzmar.UploadNewDeliveries(objEzmar, dtData, ""))
                    {
                        Validation.v.MsgBox("Delivered Successfully..!!");
                        // The alert wording is the same for every cycle type.
                        objEzmar.Alertcontent = j + " weekly delivery(s) have been sent by your Pharmacy";
                        objEzmar.Alertcontent = objEzmar.Alertcontent + "<br/><a href='../delivery/mydelivery.aspx?A=1'>Click here</a>";
                        objEzmar.SendAlert(objEzmar, "");
                    }
                    i = 0;
                }
                else if (cmbCycleType.SelectedIndex == 3)
                {
                    // Bingo packs take the medication from Generic, have no timing and fix
                    // NoOfPacks at 0.
                    int j = 0;
                    objEzmar.CycleType = "2";
                    objEzmar.Timing = "";
                    for (int k = 0; k < dgvRecord.Rows.Count; k++)
                    {
                        if (Convert.ToBoolean(dgvRecord.Rows[k].Cells["Check"].Value))
                        {
                            i = 1;
                            objEzmar.PatientID = Convert.ToInt64(dgvRecord.Rows[k].Cells["PatientID"].Value.ToString());
                            objEzmar.MedsName = dgvRecord.Rows[k].Cells["Generic"].Value.ToString();
                            objEzmar.NoOfPacks = 0;
                            DataRow drRow = dtData.NewRow();
                            drRow["RecordID"] = 1;
                            drRow["DeliveryID"] = objEzmar.DeliveryID;
                            drRow["PharmacyID"] = objEzmar.PharmacyID;
                            drRow["LTCID"] = objEzmar.LTCID;
                            drRow["PatientID"] = objEzmar.PatientID;
                            drRow["CycleType"] = objEzmar.CycleType;
                            drRow["SStatus"] = objEzmar.SenderStatus;
                            drRow["RStatus"] = objEzmar.ReceiverStatus;
                            drRow["DeliveryDate"] = objEzmar.DeliveryDate;
                            drRow["CreatedDate"] = objEzmar.CreatedDate;
                            drRow["ReceivingDate"] = objEzmar.ReceivingDate;
                            drRow["ReceivedBy"] = objEzmar.ReceivedBy;
                            drRow["DeliveredBy"] = objEzmar.DeliveredBy;
                            drRow["NoOfPacks"] = objEzmar.NoOfPacks;
                            drRow["MedsName"] = objEzmar.MedsName;
                            drRow["Timing"] = objEzmar.Timing;
                            dtData.Rows.Add(drRow);
                            dtData.AcceptChanges();
                            j++;
                        }
                    }
                    if (i == 0)
                    {
                        Validation.v.MsgBox("Please select record!!");
                        return;
                    }
                    if (objEzmar.UploadNewDeliveries(objEzmar, dtData, ""))
                    {
                        Validation.v.MsgBox("Delivered Successfully..!!");
                        objEzmar.Alertcontent = j + " weekly delivery(s) have been sent by your Pharmacy";
                        objEzmar.Alertcontent = objEzmar.Alertcontent + "<br/><a href='../delivery/mydelivery.aspx?A=1'>Click here</a>";
                        objEzmar.SendAlert(objEzmar, "");
                    }
                    i = 0;
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "Delivery", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Exceptions from Delivery are caught inside it, so this catch only sees what escapes that
        /// handler.
        /// </summary>
        private void btnDelivery_Click(object sender, EventArgs e)
        {
            try
            {
                Delivery();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "btnDelivery_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// In weekly-packs mode, checks the NoOfPacks cell of ticked rows when the user leaves it.
        /// Any character that Char.IsDigit rejects cancels the edit and keeps focus in the cell.
        /// Empty text has no characters and passes here; Delivery rejects it later.
        /// </summary>
        private void dgvRecord_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (cmbCycleType.SelectedIndex == 1)
                {
                    // Unticked rows are not checked, so their pack cells can hold any text.
                    // Delivery ignores those rows anyway.
                    if (dgvRecord.Columns[e.ColumnIndex].Name == "NoOfPacks" && Convert.ToBoolean(dgvRecord.Rows[e.RowIndex].Cells["Check"].Value))
                    {
                        DataGridViewTextBoxCell Cell = dgvRecord[e.ColumnIndex, e.RowIndex] as DataGridViewTextBoxCell;
                        if (Cell != null)
                        {
                            char[] ChkChar = e.FormattedValue.ToString().ToCharArray();
                            
                            foreach (char chk in ChkChar)
                            {
                                if (!Char.IsDigit(chk))
                                {
                                    MessageBox.Show("Invalid no.of packs");
                                    e.Cancel = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "dgvRecord_CellValidating", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void dgvRecord_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the column header row, which has no cells to toggle.
                if (e.RowIndex == -1)
                    return;
                // Only weekly packs handle clicks themselves. In the other modes the checkbox
                // cell's own editing toggles the value.
                if (cmbCycleType.SelectedIndex == 1)
                {
                    if(dgvRecord.Columns[e.ColumnIndex].Name == "Check")
                    {
                        // Ticking a row moves the current cell to its NoOfPacks cell and opens it
                        // for editing, so the count can be typed at once. Unticking only clears
                        // the box and leaves any typed count in place.
                        if (!Convert.ToBoolean(dgvRecord.Rows[e.RowIndex].Cells["Check"].Value))
                        {
                            dgvRecord.Rows[e.RowIndex].Cells["Check"].Value = true;
                            dgvRecord.CurrentCell = dgvRecord.Rows[e.RowIndex].Cells["NoOfPacks"];
                            dgvRecord.BeginEdit(true);
                        }
                        else
                        {
                            dgvRecord.Rows[e.RowIndex].Cells["Check"].Value = false;
                        }

                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("EzmarDelivery", "dgvRecord_CellClick", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling. btnCancel is wired to the same handlers.
        /// </summary>
        private void btnDelivery_Enter(object sender, EventArgs e)
        {
            btnDelivery_MouseEnter(sender, e);
        }

        private void btnDelivery_Leave(object sender, EventArgs e)
        {
            btnDelivery_MouseLeave(sender, e);
        }

        private void btnDelivery_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Styles the button again according to its current Enabled state, so leaving it restores
        /// the normal look.
        /// </summary>
        private void btnDelivery_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Shared by cmbCycleType and cmbLTC. The search includes child controls (searchAllChildren
        /// is true) because both combos sit inside the panel, and the first match by name is the
        /// one coloured.
        /// </summary>
        private void cmbCycleType_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// The partner of the Enter handler. It restores the usual back colour of the control found
        /// by name.
        /// </summary>
        private void cmbCycleType_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Character 13 is the Enter key. It moves focus in order: date, then LTC, then cycle type,
        /// then the Delivery button.
        /// </summary>
        private void dtpDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbLTC.Focus();
            }
        }

        private void cmbLTC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbCycleType.Focus();
            }
        }

        private void cmbCycleType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnDelivery.Focus();
            }
        }

        /// <summary>
        /// Escape closes the form, the same as the Cancel button.
        /// </summary>
        private void EzmarDelivery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

                
    }
}
