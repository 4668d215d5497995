/*
 * Lets a user pick a fill-date range and filters, lists processed prescriptions with whether a
 * label was printed for them, and reprints labels for the rows the user ticks. The constructor
 * checks user rights before any control is built. The Generate button and the Print Label button
 * both end in GetReportData, which rebuilds the grid from one SQL query. Print Label reads the
 * ticked RxIDs from the grid and hands them to GetReport, which chooses one of three label
 * printers per prescription by the patient's label language and repeats it by the copy count.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GlobalData;
using BelmeRix.Administration;


namespace BelmeRix.Reports
{
    public partial class LabelPrintDashboard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch result of the name lookup in obj_KeyDown_Enter and obj_KeyDown_Leave; each call
        /// overwrites it.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Rights string from CheckUserRights; only "FullAccess" and "ReadOnly" let the form open.
        /// </summary>
        public string Flag = "";
        string RxID = "";

        public LabelPrintDashboard()
        {            
            try
            {
                // Rights are checked before InitializeComponent, so when they fail the form is
                // closed and its controls are never created.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox( ex.Message );
                Errorlog.WriteError("LabelPrintDashboard", "LabelPrintDashboard", ex.Message, ex,GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #region -- Functions --

        bool CheckUserRights()
        {
            try
            {
                // Any value other than the two accepted strings, including an empty one, is
                // treated as no access.
                Flag = ClsGeneral.GetUserRights("443");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly" )
                {
                    // Read-only users still get the form, but every control on it is disabled, so
                    // they can neither generate nor print.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("LabelPrintDashboard", "CheckUserRights", ex.Message, ex,GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                // An exception during the check counts as no access, so the constructor closes the
                // form.
                return false;
            }
        }
                
        #endregion
        #region -- Events --

        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover handlers so a focused button looks the same as
            // a hovered one.
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled state so leaving restores its normal look
            // without changing whether it can be clicked.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches all nested controls by name because the combo box sits inside panel1, not
            // directly on the form; the length check covers a name that is not found.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        private void LabelPrintDashboard_Load(object sender, EventArgs e)
        {
            // Both dates start at the current date, so the first Generate covers a single day.
            dtpFrom.Value = GlobalVariables.CurrentDate;
            dtpTo.Value = GlobalVariables.CurrentDate;
            // Index 0 is "All", meaning no printed/not-printed filter is applied.
            cmbLabelPrint.SelectedIndex = 0;
            this.chkHoldRx.Checked = false;

            dtpFrom.Focus();
            dtpFrom.Select();
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            GetReportData(true);
        }

        private void GetReportData(bool ShowMsg)
        {
            try
            {
                // Union of two sets. The first takes rows from rx_LabelPrintLog, marked 'Y' with
                // label type and printer name, one row per log entry, so an Rx printed twice
                // appears twice. The second takes processed Rx rows with no log entry created
                // within the same date range, marked 'N'. Fill_Date goes through style 101
                // (MM/dd/yyyy) to drop the time, so a fill at 5 PM on the To date is still inside.
                // Only Status = 1 rows are kept. The outer row_number numbers rows by FillDate,
                // newest first, into SNo.
                string Query = "select row_number() over (order by FillDate desc) as 'SNo',* from ( select pl.RxId,rx.PatientID,rx.RxPrintID as 'Rx#',rx.Fill_Date FillDate,rx.PName Patient,rx.Drug_Name Drug, mrx.Shortdesc RxS,mdis.Shortdesc Dis,'Y' as 'LblPrint',LabelType, ltrim(rtrim(us.Lastname+','+us.Firstname)) 'PrintBy' from  rx_LabelPrintLog pl left outer join rxv_process rx on rx.RxID=pl.RxID left outer join rx_user us on us.Recordid=pl.UserID left outer join mrxstatus mrx on mrx.id=rx.rxstatus left outer join mRxDeliveryStatus mdis on mdis.id=rx.Dispense_Status where (convert(datetime,convert(varchar(20),rx.Fill_date,101))  between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) and isnull(rx.[Status],0)=1 union all select  rx.RxId,rx.PatientID,rx.RxPrintID as 'Rx#',rx.Fill_Date FillDate,rx.PName,rx.Drug_Name, mrx.Shortdesc RxS,mdis.Shortdesc Dis,'N' as 'LblPrint','' LabelType , '' 'PrintBy'from rxv_process rx  left outer join mrxstatus mrx on mrx.id=rx.rxstatus left outer join mRxDeliveryStatus mdis on mdis.id=rx.Dispense_Status where (convert(datetime,convert(varchar(20),rx.Fill_date,101))  between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) and isnull(rx.[Status],0)=1 and rx.rxid not in (select rxid from rx_LabelPrintLog  where (convert(datetime,convert(varchar(20),CreatedDate,101))  between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "'))) )abc where abc.RxId !='' ";
                string where = "";
                // Filters go on the outer alias abc, so they apply to both halves of the union.
                // Index 1 keeps only 'Y' rows, index 2 keeps only rows not 'Y', and index 0 adds
                // nothing.
                if (cmbLabelPrint.SelectedIndex == 1)  //Yes
                {
                    where = where + " and abc.LblPrint='Y' ";
                }
                else if (cmbLabelPrint.SelectedIndex == 2)  //No
                {
                    where = where + " and abc.LblPrint !='Y' ";
                }

                // Unless Hold Rx is ticked, rows whose status short code is 'H' are removed.
                if (!this.chkHoldRx.Checked)
                {
                    where = where + " and abc.RxS !='H' ";
                }

                DataTable dt = DB.GetData(Query + where);                    
                if (dt.Rows.Count > 0)
                {
                    dgvUsedDrug.DataSource = dt;
                    // The query returns no Select column; the lines below index Columns["Select"],
                    // so they expect it to exist after this call.
                    ClsGeneral.DgvSetting(dgvUsedDrug, true, "", "SNo,RxS,Select,Dis,LblPrint");

                    // RxId and PatientID stay in the table, hidden, so the checked rows can still
                    // be read by RxID when printing.
                    dgvUsedDrug.Columns["RxId"].Visible = false;
                    dgvUsedDrug.Columns["PatientID"].Visible = false;

                    dgvUsedDrug.Columns["Select"].Width = 20;
                    dgvUsedDrug.Columns["Select"].HeaderText = "";

                    dgvUsedDrug.Columns["SNo"].Width = 30;
                    dgvUsedDrug.Columns["SNo"].HeaderText = "";
                    dgvUsedDrug.Columns["Rx#"].Width = 70;
                    dgvUsedDrug.Columns["Patient"].Width = 130;
                    dgvUsedDrug.Columns["Drug"].Width = 140;
                    dgvUsedDrug.Columns["FillDate"].Width = 70;
                    dgvUsedDrug.Columns["RxS"].Width = 35; 
                    dgvUsedDrug.Columns["Dis"].Width = 35;
                    dgvUsedDrug.Columns["LblPrint"].Width = 80;  
                    dgvUsedDrug.Columns["LabelType"].Width = 100;
                    dgvUsedDrug.Columns["PrintBy"].Width = 100;
                }
                else
                {
                    // On an empty result the grid is cleared so rows from an earlier search do not
                    // stay on screen.
                    v.MsgBox("No Record Found");
                    dgvUsedDrug.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("LabelPrintDashboard", "btnGenReport_Click", ex.Message, ex,GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, returning the cursor and moving focus back to
                // Generate.
                this.Cursor = Cursors.Arrow;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void dgvUsedDrug_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row; header clicks are handled by the sorting handler,
                // not here.
                if (e.RowIndex > -1)
                {
                    // Flips the tick for the clicked row; a null cell value converts to false, so
                    // the first click ticks it.
                    dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Value = !(Convert.ToBoolean(dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Value));
                    if (Convert.ToBoolean(dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Value))
                    {
                        // SNo and Select are coloured together so a ticked row can be seen from
                        // its number cell.
                        dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvUsedDrug.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                              
                    }
                    else
                    {
                        dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvUsedDrug.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }

            }
            catch
            {

            }
        }

        private void btnLabelPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // GetReport splits this value on commas, one RxID per ticked row; an empty
                    // result means nothing was ticked.
                    string SelectedRxID = ClsGeneral.GetCheckedDetail(dgvUsedDrug, "Select", "RxID");
                    if (SelectedRxID.Trim() == "")
                    {
                        v.MsgBox("No Record Selected");
                        btnGenReport.Select();
                        btnGenReport.Focus();
                        return;
                    }

                    // Type is passed as an empty string, and the same value reaches every printer
                    // call below.
                    GetReport("", SelectedRxID.Trim());
                    // Reloads the grid after printing so its printed/not-printed state is read
                    // again from the log.
                    GetReportData(false); 

                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "BtnReport_Click", ex.Message, ex,GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;                
            }
        }

        private void GetReport(string Type, string RxID)
        {
            try
            {
                if (RxID.Trim() == "")
                {
                    v.MsgBox("No Record Selected");
                    return;
                }
              
                string[] ReportIds = RxID.Split(',');

                // Blank entries, such as those from a trailing comma, are skipped.
                for (int i = 0; i <= ReportIds.Length - 1; i++)
                {
                    if (ReportIds[i].Trim() == "")
                    {
                        continue;
                    }
                    
                    // A patient with no label language set gets '1'. If the lookup finds no row,
                    // nothing is printed for this RxID and the loop moves on.
                    DataTable dtPat = DB.GetData("select isnull(labellanguage,'1') as 'labellanguage' from rx_patient pt left join rx_process pr on pr.patientid=pt.recordid where pr.recordid ="+ReportIds[i].ToString());
                    if (dtPat.Rows.Count > 0)
                    {
                        // Language "3" goes to the OPUS printer, "2" to the NH label designer, and
                        // every other value, including the default '1', to the retail label queue.
                        if (dtPat.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            // A numeric copy count repeats the print that many times. "3" gives
                            // three labels, "0" gives none. Non-numeric text prints exactly one.
                            if (ClsGeneral.IsNumeric(this.txtNoOfCopy.Text.Trim()))
                            {
                                for (int wcnt = 0; wcnt < Convert.ToInt32(this.txtNoOfCopy.Text.Trim()); wcnt++)
                                {
                                    PrintOPUSLabel(ReportIds[i],Type);
                                }
                            }
                            else
                            {
                                PrintOPUSLabel(ReportIds[i],Type);
                            }                            
                        }
                        else if (dtPat.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            // One NH label object is built per RxID and reused for all of that
                            // RxID's copies.
                            BelmeRix.Administration.NHLabelDesignSetting label = new BelmeRix.Administration.NHLabelDesignSetting(true);

                            if (ClsGeneral.IsNumeric(this.txtNoOfCopy.Text.Trim()))
                            {
                                for (int wcnt = 0; wcnt < Convert.ToInt32(this.txtNoOfCopy.Text.Trim()); wcnt++)
                                {
                                    label.printNHLabel(ReportIds[i], Type,"");
                                }
                            }
                            else
                            {
                                label.printNHLabel(ReportIds[i], Type, "");
                            }                            
                        }
                        else
                        {

                            GARLADOR.PrintQueue prtQueue=new GARLADOR.PrintQueue(false);
                            if (ClsGeneral.IsNumeric(this.txtNoOfCopy.Text.Trim()))
                            {
                                bool RePrintFinal = false;
                                // RePrintFinal is set to true just before each call and back to
                                // false after it, so every copy is sent with true, the same as the
                                // single-copy branch.
                                for (int wcnt = 0; wcnt < Convert.ToInt32(this.txtNoOfCopy.Text.Trim()); wcnt++)
                                {
                                    RePrintFinal = true;
                                    prtQueue.printRetailLabel(Type, ReportIds[i], true, "", false, RePrintFinal, GlobalVariables.DefaultRetailLabelForm);
                                    RePrintFinal = false;
                                }

                            }
                            else
                            {
                                prtQueue.printRetailLabel(Type, ReportIds[i], true, "", false, true, GlobalVariables.DefaultRetailLabelForm);
                            }
                        }                        
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", ex.Message, ex,GlobalVariables.IsTesting,GlobalVariables.PharmacyName,GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void PrintOPUSLabel(string RxID, string Type)
        {
            try
            {
               // A new settings object per label. Exceptions are swallowed here so one failed
               // label does not stop the loop in GetReport.
               RxOPUSLabelSetting opus = new RxOPUSLabelSetting();
               opus.printRxOpusLabel(Type, RxID, false, "", GlobalVariables.DefaultOpusLabelForm);
            }
            catch
            {

            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so Esc reaches the same close.
            this.Close();
        }

        private void dgvUsedDrug_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to the shared grid helper; any error it raises is ignored.
                ClsGeneral.DgvSortingSetting(dgvUsedDrug);
            }
            catch
            {
            }
        }
    }
}
