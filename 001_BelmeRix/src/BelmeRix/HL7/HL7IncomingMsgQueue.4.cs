/*
 * Two button handlers send phone messages through MedtelConnect, and a Dispose override frees the
 * form's components. The first handler sends to the rows checked in the due-for-refill grid. The
 * second sends to patients whose birthday is today. Each handler first checks the single Medtel
 * settings row and stops with a message if it is missing, inactive, or has a blank IP or port.
 * Each then logs every attempt into the shared dtSuccLog field, re-runs the waiting-bin search,
 * shows the log in a ShowTransfereLog popup and clears the field.
 */
using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BelmeRix.HL7
{
    public partial class HL7IncomingMsgQueue : Form
    {
        /// <summary>
        /// Handles sending to the checked prescriptions in dgvPrescriptionDueForRefill, passing
        /// message type "7" for each row.
        /// </summary>
        private void btnSendToMedtelDueRefill_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Rows[0] is examined, so any further rows in Rx_MedtelSetting have no effect
                // on these checks.
                DataTable Data_Rx_MedtelSetting = DB.GetData("select * from Rx_MedtelSetting");

                // Each guard returns before the wait cursor is set, and the finally block still
                // resets the cursor to Arrow.
                if (!(Data_Rx_MedtelSetting.Rows.Count > 0))
                {
                    v.MsgBox("Medtel setting is not found in rx settings.");
                    return;
                }
                if (Data_Rx_MedtelSetting.Rows[0]["Active"].ToString().Trim() != "1")
                {
                    v.MsgBox("Medtel setting is not Active in rx settings.");
                    return;
                }
                if (Data_Rx_MedtelSetting.Rows[0]["SendToIP"].ToString().Trim() == "")
                {
                    v.MsgBox("Medtel SendToIP setting is not found in rx settings.");
                    return;
                }
                if (Data_Rx_MedtelSetting.Rows[0]["SendToPortNo"].ToString().Trim() == "")
                {
                    v.MsgBox("Medtel SendToPortNo setting is not found in rx settings.");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                Boolean blnritedata;
                blnritedata = false;
                string sresponse = "";


                BelmeRix.Properties.Classes.MedtelConnect cls = new BelmeRix.Properties.Classes.MedtelConnect();

                // dtSuccLog is a form-level field rebuilt on each click; its SNo, Patient and
                // Message columns become the popup grid's data source.
                dtSuccLog = new DataTable("SuccLogDetails");
                dtSuccLog.Columns.Add("SNo", typeof(String));
                dtSuccLog.Columns.Add("Patient", typeof(String));
                dtSuccLog.Columns.Add("Message", typeof(String));

                foreach (DataGridViewRow dgvr in dgvPrescriptionDueForRefill.Rows)
                {
                    try
                    {
                        // Convert.ToBoolean on a null cell value returns false, so a checkbox cell
                        // that was never touched counts as unchecked.
                        if (Convert.ToBoolean(dgvr.Cells["select"].Value) == true)
                        {
                            // Builds the name as "Last,First" with no space, for example
                            // "Smith,Ann", for the log only.
                            string Patient = dgvr.Cells["lastName"].Value.ToString().Trim() + "," + dgvr.Cells["firstName"].Value.ToString().Trim();

                            // RecordID and rxNumber are lowercased and the phone loses its
                            // hyphens, so "555-123-4567" is sent as "5551234567". The database
                            // flag is updated only when this call returns true, but the log row
                            // below is added either way.
                            if (cls.SendMessageToServer(dgvr.Cells["RecordID"].Value.ToString().ToLower().Trim(), dgvr.Cells["phoneNumber"].Value.ToString().Replace("-", "").Trim(), dgvr.Cells["lastName"].Value.ToString().Trim(), dgvr.Cells["firstName"].Value.ToString().Trim(), dgvr.Cells["rxNumber"].Value.ToString().ToLower().Trim(), "7", "1", ref sresponse))
                            {
                                string strQuery;
                                // Doubling single quotes keeps a RecordID such as O'Neil from
                                // ending the SQL string literal early.
                                strQuery = "update RX_Process set NexiptelOutgoingRequestDueForRefill=1 where RecordID='" + dgvr.Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'";

                                DB.GetData(strQuery);
                            }

                            #region dtsucc

                            drSucc = dtSuccLog.NewRow();
                            // SNo is the count before the add plus one, so the rows are numbered
                            // 1, 2, 3 in send order.
                            drSucc["SNo"] = (dtSuccLog.Rows.Count + 1);
                            drSucc["Patient"] = Patient.Trim();
                            drSucc["Message"] = sresponse;
                            dtSuccLog.Rows.Add(drSucc);

                            #endregion dtsucc

                            // This is set for every selected row that gets this far, including
                            // rows whose send returned false. A row that throws is reported by the
                            // inner catch, gets no log row, and the loop moves on to the next row.
                            blnritedata = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }

                if (blnritedata)
                {
                    // Re-runs the waiting-bin search with the same sender and event args so the
                    // grids reflect the updated flags.
                    btnSearchWaitingBinDFR_Click(sender, e);
                    #region display log

                    if (dtSuccLog.Rows.Count > 0)
                    {
                        using (BelmeRix.TransferIn.ShowTransfereLog frm = new BelmeRix.TransferIn.ShowTransfereLog())
                        {
                            GARLADOR.ClsGeneral.MDIFormSetting(frm);
                            frm.dgvShowLogDetails.DataSource = dtSuccLog;
                            frm.FromWhichForm = "IVR";
                            frm.lblHeader.Text = "Message Sent Report : ";
                            GARLADOR.ClsGeneral.BackGroundPopup(frm);
                        }
                    }

                    // Clearing the field after the popup closes means the log table does not
                    // outlive this click.
                    dtSuccLog = null;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                // Records the exception with the testing flag, pharmacy name, and a
                // folder-version-computer string for context.
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "btnSendWaitingBinDFR_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every exit path, including the early validation returns and caught
                // exceptions.
                Cursor.Current = Cursors.Arrow;
            }
        }    

        /// <summary>
        /// Sends a birthday message (type "2") to each matching patient, using the same settings
        /// checks, logging and popup flow as the refill handler.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable Data_Rx_MedtelSetting = DB.GetData("select * from Rx_MedtelSetting");

                if (!(Data_Rx_MedtelSetting.Rows.Count > 0))
                {
                    v.MsgBox("Medtel setting is not found in rx settings.");
                    return;
                }
                if (Data_Rx_MedtelSetting.Rows[0]["Active"].ToString().Trim() != "1")
                {
                    v.MsgBox("Medtel setting is not Active in rx settings.");
                    return;
                }
                if (Data_Rx_MedtelSetting.Rows[0]["SendToIP"].ToString().Trim() == "")
                {
                    v.MsgBox("Medtel SendToIP setting is not found in rx settings.");
                    return;
                }
                if (Data_Rx_MedtelSetting.Rows[0]["SendToPortNo"].ToString().Trim() == "")
                {
                    v.MsgBox("Medtel SendToPortNo setting is not found in rx settings.");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                Boolean blnritedata;
                blnritedata = false;
                string sresponse = "";


                BelmeRix.Properties.Classes.MedtelConnect cls = new BelmeRix.Properties.Classes.MedtelConnect();

                #region BirthDayPatient

                // Selects patients with NexIpTel and status both equal to 1 and a phone that is
                // non-empty once hyphens are removed, whose birth day and month match today's
                // date. For example, a dob of 1980-03-15 matches on every March 15. Results are
                // ordered by PName.
                DataTable Data_SetUp = DB.GetData("select RecordID,LName,FName,Pname,replace(phone,'-','') Phone,SMS,dob,day(dob),month(dob) from RX_Patient where isnull(NexIpTel,0)=1 and ISNULL(status,0)=1 and replace(phone,'-','')!='' and day(dob)=day(GETDATE()) and month(dob)=month(GETDATE()) order by PName");

                // When no patient matches, dtSuccLog is not rebuilt and blnritedata stays false,
                // so neither the search refresh nor the popup happens.
                if (Data_SetUp.Rows.Count > 0)
                {
                    {
                        dtSuccLog = new DataTable("SuccLogDetails");
                        dtSuccLog.Columns.Add("SNo", typeof(String));
                        dtSuccLog.Columns.Add("Patient", typeof(String));
                        dtSuccLog.Columns.Add("Message", typeof(String));
                           

                        foreach (DataRow dr in Data_SetUp.Rows)
                        {
                            try
                            {
                                #region  ... "2" -->BirthdayMessage

                                // Passes "0" as the record ID and an empty rx number, with
                                // lowercased names. The return value is not checked, so every
                                // attempt that does not throw is logged.
                                cls.SendMessageToServer("0", dr["Phone"].ToString().Trim().Replace("-", ""), dr["LName"].ToString().ToLower().Trim(), dr["FName"].ToString().ToLower().Trim(), "", "2", "1", ref sresponse);

                                #region dtsucc
                                    
                                  drSucc = dtSuccLog.NewRow();
                                  drSucc["SNo"] = (dtSuccLog.Rows.Count + 1);
                                  // This handler logs the Pname column, whereas the refill handler
                                  // logs a "Last,First" string built from the grid.
                                  drSucc["Patient"] = dr["Pname"].ToString().Trim();
                                  drSucc["Message"] = sresponse;
                                  dtSuccLog.Rows.Add(drSucc);
                                #endregion dtsucc

                                blnritedata = true;
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                v.MsgBox(ex.Message);
                            }
                        }
                    }
                }

                #endregion BirthDayPatient

                if (blnritedata)
            	{
                    // Refreshes the waiting-bin search exactly as the refill handler does, even
                    // though this handler updates no rows.
                    btnSearchWaitingBinDFR_Click(sender, e);

                    #region display log

                    if (dtSuccLog.Rows.Count > 0)
                    {
                        using (BelmeRix.TransferIn.ShowTransfereLog frm = new BelmeRix.TransferIn.ShowTransfereLog())
                        {
                            GARLADOR.ClsGeneral.MDIFormSetting(frm);
                            frm.dgvShowLogDetails.DataSource = dtSuccLog;
                            frm.FromWhichForm = "IVR";
                            frm.lblHeader.Text = "Message Sent Report : ";
                            GARLADOR.ClsGeneral.BackGroundPopup(frm);
                        }
                    }

                    dtSuccLog = null;
                    #endregion
                }                
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "button7_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Standard WinForms dispose: the designer's components container is freed only on an
        /// explicit dispose, and the base Form cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
