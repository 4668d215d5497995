/*
 * Maintains the discard-after settings grid on the Miscellaneous form, saves it to
 * Rx_DiscardAfterSetting, and checks a device FTP directory. The grid's bound DataTable is shared
 * state: AddDiscardValues may drop the row being edited, appends a row, renumbers SNo and rebinds
 * the table. validatediscard and SaveDiscardData both read the grid's DaysafterFilldate, Days,
 * CotrolledRxDays and ApplyOnLabel cells. FtpDeviceDirectoryExist reports whether an FTP request
 * with the device credentials succeeds.
 */
using GARLADOR.BLL;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static GlobalData.GlobalVariables;

namespace GARLADOR
{
    public partial class Miscellaneous : System.Windows.Forms.Form
    {
        private void ClearDiscardValues()
        {

        }
        /// <summary>
        /// Errors are caught here, shown in a message box and written to the error log.
        /// </summary>
        private void AddDiscardValues()
        {
            try
            {
                if (IsDiscardUpdate)
                {
                    if (dgvDiscard.DataSource != null)
                    {
                        DataTable dtExisting = (DataTable)dgvDiscard.DataSource;
                        // In update mode, the row whose SNo matches DiscardUpdateID is removed
                        // before the new row is appended. Both sides are trimmed, so an SNo of "2
                        // " matches an ID of "2".
                        if (DiscardUpdateID != "")
                        {
                            for (int k = 0; k < dtExisting.Rows.Count; k++)
                            {
                                if (dtExisting.Rows[k]["SNo"].ToString().Trim() == DiscardUpdateID.Trim())
                                {
                                    dtExisting.Rows.RemoveAt(k);
                                }
                            }
                        }
                        dgvDiscard.DataSource = dtExisting;
                    }
                }

                string LabelName = "";
                string Days = "";
                string DaysType = "";


                string LabelId = "";



                DataTable dtDefinition;
                DataTable dt;
                // The condition 1=2 returns no rows, so each call yields an empty table with only
                // the five columns. Because there are two tables, the new row is built apart from
                // the grid's table.
                dtDefinition = DB.GetData("select '' as 'SNo','' as 'LabelName','' as 'Days','' as 'DaysType','' as 'LabelId'  where 1=2");
                dt = DB.GetData("select '' as 'SNo','' as 'LabelName','' as 'Days','' as 'DaysType','' as 'LabelId'  where 1=2");

                DataRow drow;
                drow = dt.NewRow();
                drow["LabelName"] = LabelName;
                drow["LabelId"] = LabelId;
                drow["Days"] = Days;
                drow["DaysType"] = DaysType;


                // The new row is added with empty values, and SNo is left for the renumbering
                // below.
                dt.Rows.Add(drow);
                if (dgvDiscard.DataSource != null)
                {
                    dtDefinition = (DataTable)dgvDiscard.DataSource;
                }
                // When the grid is bound, the row is merged into its table. When it is not, it is
                // merged into the empty schema table, which then becomes the data source.
                dtDefinition.Merge(dt);
                if (dtDefinition.Rows.Count > 0)
                {
                    // SNo is rewritten 1..n in row order so numbering stays contiguous. For
                    // example, after SNo 2 of three rows is removed, the two left become 1 and 2
                    // and the appended row becomes 3.
                    int SNo = 1;
                    foreach (DataRow rw in dtDefinition.Rows)
                    {
                        rw["SNo"] = SNo.ToString();
                        SNo++;
                    }

                    dgvDiscard.DataSource = dtDefinition;
                    // Rebinding and DgvsettingForDiscard reapply the grid's layout to the rebuilt
                    // table.
                    DgvsettingForDiscard();
                }
                ClearDiscardValues();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Miscellaneous", "AddDiscardValues", ex.Message, ex, IsTesting, PharmacyName, ApplicationFolderName + " -  " + ApplicationVersion + " -  " + ComputerName);
            }
        }

        /// <summary>
        /// Returns false at the first row whose DaysafterFilldate is checked while Days is empty or
        /// exactly "0". An empty grid returns true. The test compares strings, so "00" passes.
        /// </summary>
        private bool validatediscard()
        {
            if(dgvDiscard.Rows.Count>0)
            {
                foreach (DataGridViewRow Row in dgvDiscard.Rows)
                {
                    if (Row.Cells["DaysafterFilldate"].Value.ToString().ToLower() == "true")
                    {
                        if (Row.Cells["Days"].Value.ToString() == "" || Row.Cells["Days"].Value.ToString() == "0")
                        {
                            Validation.v.MsgBox("Invalid Days..!!");
                            tabControl1.SelectedIndex = 3;
                            // The grid is put into programmatic edit mode and editing starts on
                            // the offending Days cell, which places the user on the value to
                            // correct.
                            dgvDiscard.EditMode = DataGridViewEditMode.EditProgrammatically;
                            dgvDiscard.CurrentCell = dgvDiscard.Rows[Row.Index].Cells["Days"];
                            dgvDiscard.BeginEdit(true);
                            return false;
                        }
                    }
                }
            }
           
            return true;

           
        }
        private void SaveDiscardData()
        {
            if (dgvDiscard.Rows.Count > 0)
            {
                try
                {
                    foreach (DataGridViewRow Row in dgvDiscard.Rows)
                    {
                        // Single quotes are doubled so the name stays inside the SQL literal, for
                        // example Rx's becomes Rx''s. Rows are matched by label name.
                        string LabelNameSql = Row.Cells["LabelName"].Value.ToString().Replace("'", "''");
                        if (Row.Cells["DaysafterFilldate"].Value.ToString().ToLower() == "true")
                        {
                            // The checkbox cell's text "true" maps to 1, and any other value maps
                            // to 0.
                            string ApplyOnLabel = "0"; if (Row.Cells["ApplyOnLabel"].Value.ToString().ToLower() == "true") ApplyOnLabel = "1";
                            if (Row.Cells["Days"].Value.ToString().ToLower() != "" && Row.Cells["Days"].Value.ToString().ToLower() != "0")
                            {
                                DB.GetData("Update Rx_DiscardAfterSetting set ApplyOnLabel='" + ApplyOnLabel + "', Days = '" + Row.Cells["Days"].Value.ToString().Replace("'", "''") + "' where labelName = '" + LabelNameSql + "'");
                            }
                            else
                            {
                                // A checked row with Days empty or "0" is stored with 365 days.
                                DB.GetData("Update Rx_DiscardAfterSetting set ApplyOnLabel='" + ApplyOnLabel + "',Days = 365 where labelName = '" + LabelNameSql + "'");

                            }
                           
                           
                            // CotrolledRxDays is written by a separate statement that also sets
                            // ApplyOnLabel. Empty or "0" falls back to 60.
                            if (Row.Cells["CotrolledRxDays"].Value.ToString().ToLower() != "" && Row.Cells["CotrolledRxDays"].Value.ToString().ToLower() != "0")
                            {
                                DB.GetData("Update Rx_DiscardAfterSetting set ApplyOnLabel='" + ApplyOnLabel + "',CotrolledRxDays = '" + Row.Cells["CotrolledRxDays"].Value.ToString().Replace("'", "''") + "' where labelName = '" + LabelNameSql + "'");
                            }
                            else
                            {
                                DB.GetData("Update Rx_DiscardAfterSetting set ApplyOnLabel='" + ApplyOnLabel + "',CotrolledRxDays = 60 where labelName = '" + LabelNameSql + "'");

                            }
                                
                        }
                        else
                        {
                            // Unchecked rows have ApplyOnLabel, Days and CotrolledRxDays all set
                            // to 0.
                            DB.GetData("Update Rx_DiscardAfterSetting set ApplyOnLabel='0',Days = '0',CotrolledRxDays='0' where labelName = '" + LabelNameSql + "'");
                        }
                    }
                }
                catch (Exception Ex)
                {

                    // The try wraps the whole loop, so an exception stops updates for the rows
                    // after it. The error is only logged.
                    Errorlog.WriteError("Miscellaneous", "SaveDiscardData", Ex.Message, Ex, IsTesting, PharmacyName, ApplicationFolderName + " -  " + ApplicationVersion + " -  " + ComputerName);
                }
            }
        }

        /// <summary>
        /// Returns false when DeviceftpFolder or FtpDirectory is blank. With iscreate it sends
        /// MakeDirectory, otherwise PrintWorkingDirectory, to the given URI.
        /// </summary>
        private bool FtpDeviceDirectoryExist(string FtpDirectory, bool iscreate)
        {
            try
            {
                bool DirectoryExist = true;
                if (!(GlobalData.GlobalVariables.DeviceftpFolder.Trim() == "" || GlobalData.GlobalVariables.DeviceftpFolder.Trim() == "" || GlobalData.GlobalVariables.DeviceftpFolder.Trim() == ""))
                {
                    //Directory
                    if (FtpDirectory.Trim() != "")
                    {

                        try
                        {
                            System.Net.FtpWebRequest request;

                            request = (System.Net.FtpWebRequest)System.Net.FtpWebRequest.Create(FtpDirectory);
                            request.Credentials = new System.Net.NetworkCredential(GlobalData.GlobalVariables.DeviceftpUserName, GlobalData.GlobalVariables.DeviceftpPassword);
                            if (iscreate)
                                request.Method = System.Net.WebRequestMethods.Ftp.MakeDirectory;
                            else
                                request.Method = System.Net.WebRequestMethods.Ftp.PrintWorkingDirectory;

                            System.Net.FtpWebResponse response;
                            // GetResponse throws a WebException when the server answers with an
                            // FTP error status, and the catch below turns that into false. With
                            // iscreate, a true result means the make-directory request succeeded.
                            response = (System.Net.FtpWebResponse)request.GetResponse();

                        }

                        // ... Catch all WebExceptions thrown from FTP connection.
                        catch (System.Net.WebException)
                        {
                            DirectoryExist = false;
                           
                        }
                    }
                    else { return false; }
                }
                else { return false; }

                return DirectoryExist;
            }
            catch
            {
                // Any other failure, such as a URI that FtpWebRequest.Create rejects, also returns
                // false.
                return false;
            }
        }

    }
}
