using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using BLL = GARLADOR.BLL;
using System.Drawing.Printing;
using System.Drawing;
using GlobalData;



namespace BelmeRix.RxProcess
{
    public partial class NDCChangedReport : Form
    {
        #region "   Data Members    "
        private Control[] Allctrls;
        private RefillAction[] arrRx;
        private DataRow[] dtrows;
        private string[] arrrxid;
        public string Flag = "";
        private string selectedRecord = "";
        private ProcessRx frmRx;
        #endregion

        #region  "   Events   "
        public NDCChangedReport()
        {
            try
            {

                // Tag stores the rights result, and InitializeComponent only runs when the check
                // passes.
                Tag = CheckUserRights();

                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError("NDCChangedReport", "NDCChangedReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Method : CheckUserRights  
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" or "ReadOnly" for this rights key lets the form open. Any
                // other value, including an empty one, refuses access.
                Flag = GARLADOR.ClsGeneral.GetUserRights("462");
                if (!(Flag == "FullAccess" || Flag == "ReadOnly"))
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control, so read-only users can see
                    // the form but cannot generate, tick or edit.
                    this.Enabled = false;
                }
                return true;

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError("NDCChangedReport", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }


        /// <summary>
        /// Method : obj_KeyDown_Enter
        /// This method will be called when a control gets focus.
        /// Also find the control by control name and set the back color.
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>        
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Controls.Find searches nested controls by name. When several controls share a name,
            // only the first match is restyled.
            Allctrls = Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            // Find the control by its name.
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Method : obj_KeyDown_Leave
        /// This method will be called when a control loses focus.
        /// Also find the control by control name and set the back color.
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param> 
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            // Find the control by its name.
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Method : btnReport_Enter
        /// This method will be called when button get focus.
        /// Also call the btnReport_MouseEnter    
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>
        /// 
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Method : btnReport_Leave
        /// This method will be called when button loses focus.
        /// Also call the btnReport_MouseLeave     
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>      
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// Method : btnReport_MouseEnter
        /// This method will be called when button get focus or button will mouse hover
        /// Also set the hover style for button.
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>        
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }


        /// <summary>
        /// Method : btnReport_MouseLeave
        /// This method will be called when button loses focus or the mouse leaves the button
        /// Also restore the style for button according to its enabled state.
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>        
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // The button style is restored to match its current Enabled state, so a disabled
            // button keeps its disabled look after hover or focus ends.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Method Name: NDCChangedReport_Load
        /// Description: This form will load the current date.    
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>
        private void NDCChangedReport_Load(object sender, EventArgs e)
        {
            // The picker starts at the application's current date, not the value set in the
            // designer.
            DtpFromDate.Value = GlobalVariables.CurrentDate;
            DtpFromDate.Focus();
            DtpFromDate.Select();
        }

        /// <summary>
        /// Method : btnCancel_Click
        /// Description:This Button will close the form and return to prevous form openning.
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Method : btnGenerate_Click
        /// Description:This Button will generate the NDC changed records.
        /// </summary>
        /// <param name="sender">
        /// Object
        /// </param>
        /// <param name="e">
        /// EventArgs
        /// </param>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetRxData(true);
        }

        /// <summary>
        /// Sub Name   : GetRxData
        /// Discription: Get the Rx records whose drug was changed on the selected modified date
        /// </summary>
        /// <param name="ShowMsg"></param>
        private void GetRxData( bool ShowMsg)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The row filter runs in two layers. Inside, ISNULL turns an Rx with no rx_history
                // row into OriginalDrugID 0. The outer filter then drops those zeros and any Rx
                // whose drug matches its history drug. Only records that have history and a
                // different drug remain. The date test converts modifieddate with style 101
                // (mm/dd/yyyy), which strips the time, and compares it with the picker date in the
                // same format. For example, a record modified on 06/18 at 14:30 matches a picker
                // value of 06/18. ROW_NUMBER fills SNo with the newest Fill_date first. The left
                // joins keep a row even when a drug record is missing; its name and NDC then come
                // back null.
                DataTable dt = BLL.DB.GetData("select row_number() over(order by pqr.Fill_date desc) as 'SNo',pqr.RecordID RxID,pqr.ChangedDrugID,pqr.OriginalDrugID,pqr.rxprintid,pqr.Fill_date, " +
                    " d1.Drug_Name CurrentDrug,dbo.FormatNDC(d1.ndc_productid) CurrentNDC, " +
                    " d2.Drug_Name OriginalDrug,dbo.FormatNDC(d2.ndc_productid) OriginalNDC from ( select * from ( select recordid,drugid ChangedDrugID,rxprintid,Fill_date, " +
                    " isnull((select top 1 DrugId from rx_history where rx_history.RecordID=rx_process.RecordID order by RecordID desc),0) OriginalDrugID " +
                    " from rx_process where convert(datetime,convert(varchar(20),modifieddate,101))=CONVERT(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') )abc where abc.OriginalDrugID!=0 and ChangedDrugID!=OriginalDrugID " +
                    " )pqr left outer join rx_drug d1 on d1.recordid=pqr.ChangedDrugID " + 
                    " left outer join rx_drug d2 on d2.recordid=pqr.OriginalDrugID");

                if (dt.Rows.Count > 0)
                {
                    dgvDisplayPrint.DataSource = dt;
                    ClsGeneral.DgvSetting(dgvDisplayPrint, true, "", "SNo");
                    dgvDisplayPrint.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    dgvDisplayPrint.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    dgvDisplayPrint.ScrollBars = ScrollBars.Vertical;

                    // These ID columns are hidden rather than removed because btnEdit reads RxID
                    // from the checked rows.
                    dgvDisplayPrint.Columns["RxID"].Visible = false;
                    dgvDisplayPrint.Columns["ChangedDrugID"].Visible = false;
                    dgvDisplayPrint.Columns["OriginalDrugID"].Visible = false;

                    // Select is not a column from the query, so it must already exist on the grid
                    // when these lines run, or the indexer throws.
                    dgvDisplayPrint.Columns["Select"].Width = 20;
                    dgvDisplayPrint.Columns["Select"].HeaderText = "";

                    dgvDisplayPrint.Columns["SNo"].Width = 35;
                    dgvDisplayPrint.Columns["SNo"].HeaderText = "";

                    dgvDisplayPrint.Columns["rxprintid"].Width = 80;
                    dgvDisplayPrint.Columns["rxprintid"].HeaderText = "Rx#";


                    dgvDisplayPrint.Columns["Fill_date"].Width = 100;

                    dgvDisplayPrint.Columns["CurrentDrug"].Width = 350;
                    dgvDisplayPrint.Columns["CurrentNDC"].Width = 85;

                    dgvDisplayPrint.Columns["OriginalDrug"].Width = 350;
                    dgvDisplayPrint.Columns["OriginalNDC"].Width = 85;

                }
                else
                {
                    // A false ShowMsg only suppresses the message. The grid is still cleared when
                    // nothing matches.
                    if (ShowMsg) { GARLADOR.Validation.v.MsgBox("No Rcord Found"); }
                    dgvDisplayPrint.DataSource = null;
                }
            }
            catch (Exception ee)
            {
                GARLADOR.Validation.v.MsgBox(ee.Message);
                BLL.Errorlog.WriteError("NDCChangedReport", "GetRxData", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

            }
            finally
            {
                // The cursor reset and the focus move to Generate run after both success and
                // failure.
                Cursor.Current = Cursors.Arrow;
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // GetCheckedDetail returns the checked RxIDs joined by commas. An empty string
                // means nothing is ticked.
                selectedRecord = "";
                //saving the checked Records in datagrid in a string selectedRecord as RxID
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "select", "RxID");

                if (selectedRecord == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    btnGenerate.Focus();
                    return;
                }

                //loading each RxID's in an array
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));

                // The array is sized from the raw split count, but k only advances for numeric
                // IDs. Every filled slot therefore holds a numeric RxID.
                arrRx = new RefillAction[arrrxid.Length];
                int k = 0;
                foreach (string r in arrrxid)
                {
                    // Entries that are not numeric are skipped, so a stray blank piece from the
                    // split is never passed on as an Rx ID.
                    if (ClsGeneral.IsNumeric(r) == false)
                    {
                        continue;
                    }
                    //filling the each RxId in the refillAction 
                    arrRx[k] = new RefillAction();
                    arrRx[k].OpenMode = "2";
                    arrRx[k].RxRecordIDForEdit = r;
                    k = k + 1;
                }

                if (arrRx.Length != 0)
                {
                    // The parent is cast to ProcessRx, so this form must be hosted inside a
                    // ProcessRx. Any other parent makes the cast throw, and the catch below logs
                    // it and shows the message.
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;

                    //setting the global parameters
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    // The first selected Rx is both the record opened for edit and the record
                    // compared. The full list goes over through ArrRxIDs.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;

                    GlobalVariables.ControlRemoved = false;

                    // LoadRxForm runs before this form closes. SetCursor is still called
                    // afterwards through the frmRx field, which keeps the reference.
                    frmRx.LoadRxForm();
                    Close();
                    //call the SetCursor in processRx form
                    frmRx.SetCursor(false);
                }
            }
            catch(Exception ee)
            {
                BLL.Errorlog.WriteError("NDCChangedReport", "btnEdit_Click", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ee.Message);
                btnGenerate.Focus();
            }
        }

        //this function cheched and unchecked the check boxes  in the grid
        private void dgvDisplayPrint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative index means a header was clicked, and headers are not rows to toggle.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    //checking and unchecking the checkbox
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);

                    //after checking the check box, changing the color of the Row
                    if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    //after unchecking the sno checkbox, changing the color of the Row
                    else
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    // After the clicked row's selection colour is set, every row's back colour is
                    // repainted from its tick state.
                    DgvSNoChangeColorDgvDetal("");
                }
            }
            catch (Exception)
            {

            }
        }
        //Sub name: DgvSNoChangeColorDgvDetal
        //Description: This sub is used to color all the grid cells when we check any cell in the grid, if n cells are checked
        //in the grid then n rows are going to be colored

        private void DgvSNoChangeColorDgvDetal(string flag)
        {
            // Calls EndEdit in the case that the combobox is the current cell 
            dgvDisplayPrint.EndEdit();
            //changing the color of all the roes when check box is clicked
            foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
            {
                // "find" mode colours checked rows through SelectionBackColor and unchecked rows
                // through BackColor. Any other flag sets BackColor for both states.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                    }
                    continue;
                }
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            dgvDisplayPrint.EndEdit();
        }
        #endregion
    }
}
