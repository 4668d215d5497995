/*
 * Sends the prescriptions checked in the DeliveryLog grid to a delivery e-sign app as a SQLite
 * database file. btnSendToMobile_Click drives the flow. It checks the driver and the selection,
 * finds the template hlsesign.db, reads the device settings from RX_Miscellaneous, and picks a
 * target with GetDeliveryDevicePath. For folder targets it may enforce a per-app Rx limit through
 * CheckTotalRxCount. It then loads the selected Rx rows and has fillSqliteTable write them into
 * the template's deliveryLog table while marking them on the server. Finally it copies the
 * database under a unique name, either into the device's import folder or, when the device type is
 * "1", into a local folder followed by an FTP upload. The ref string SqlLiteImportDeviceType
 * carries the chosen device type from GetDeliveryDevicePath back to the click handler, which
 * branches on it three times.
 */
namespace GARLADOR.DispenceDelivery
{
    using BelmeRix.DispenceDelivery;
    using EnterpriseDT.Net.Ftp;
    using GlobalData;
    using GARLADOR.BLL;
    using System;
    using System.Data;
    using System.Data.SQLite;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    public partial class DeliveryLog : Form
    {
        /// <summary>
        /// Resolves which of four device slots (A–D) receives the file. A slot counts as usable
        /// when its type is "1" or its path is an existing directory. With no usable slot it shows
        /// a message and returns "". With exactly one, it returns that slot's folder, or for a type
        /// "1" slot the text PharmacyNCPDP + "/X/Import". With several, it lets the user choose in
        /// a DeliveryDeviceList dialog. Callers treat "" as cancel. The ref argument returns "1"
        /// when the result is an FTP-style device path rather than a local folder.
        /// </summary>
        private string GetDeliveryDevicePath(string DeviceA, string DeviceB, string DeviceC, string DeviceD, string DeviceAType, string DeviceBType, string DeviceCType, string DeviceDType, ref string SqlLiteImportDeviceType)
        {
            try
            {
                int num;
                string deviceImportPath;

                // Start at "0" so every folder result leaves the caller on the directory-copy
                // branch; only the type "1" branches below overwrite it.
                SqlLiteImportDeviceType = "0";
                // num is the count of usable slots. For example, A type "0" with an existing
                // folder, B type "1", and C and D empty gives num = 2, which sends control to the
                // dialog.
                num = 0;
                if (DeviceAType == "1")
                {
                    num++;
                }
                else if (Directory.Exists(DeviceA))
                {
                    num++;
                }

                if (DeviceBType == "1")
                {
                    num++;
                }
                else if (Directory.Exists(DeviceB))
                {
                    num++;
                }

                if (DeviceCType == "1")
                {
                    num++;
                }
                else if (Directory.Exists(DeviceC))
                {
                    num++;
                }

                if (DeviceDType == "1")
                {
                    num++;
                }
                else if (Directory.Exists(DeviceD))
                {
                    num++;
                }

                // Nothing usable: focus goes back to the send button, and the empty return makes
                // btnSendToMobile_Click stop before any data is written.
                if (num == 0)
                {
                    Validation.v.MsgBox("Invalid Delivery Device Directory Path Setting's.");
                    this.btnSendToMobile.Focus();
                    this.btnSendToMobile.Select();
                    deviceImportPath = string.Empty;
                    return deviceImportPath;
                }

                // Single slot: the checks run in A, B, C, D order and the first match wins. For
                // example, if only C's folder exists, A and B fail, DeviceC is returned unchanged,
                // and the ref stays "0".
                if (num == 1)
                {
                    if (DeviceAType.Trim() == "1")
                    {
                        SqlLiteImportDeviceType = "1";
                        // Type "1" slots return a logical path built from the pharmacy NCPDP and
                        // the slot letter, not a disk folder; the caller later strips it back to
                        // the letter for DeliveryDeviceName.
                        return GlobalData.GlobalVariables.PharmacyNCPDP + "/A/Import";
                    }

                    if (Directory.Exists(DeviceA))
                    {
                        return DeviceA;
                    }

                    if (DeviceBType.Trim() == "1")
                    {
                        SqlLiteImportDeviceType = "1";
                        return GlobalData.GlobalVariables.PharmacyNCPDP + "/B/Import";
                    }

                    if (Directory.Exists(DeviceB))
                    {
                        return DeviceB;
                    }

                    if (DeviceCType.Trim() == "1")
                    {
                        SqlLiteImportDeviceType = "1";
                        return GlobalData.GlobalVariables.PharmacyNCPDP + "/C/Import";
                    }

                    if (Directory.Exists(DeviceC))
                    {
                        return DeviceC;
                    }

                    if (DeviceDType.Trim() == "1")
                    {
                        SqlLiteImportDeviceType = "1";
                        return GlobalData.GlobalVariables.PharmacyNCPDP + "/D/Import";
                    }

                    if (Directory.Exists(DeviceD))
                    {
                        return DeviceD;
                    }
                }

                // Several slots: each button is enabled only for a usable slot. Its Tag holds
                // either the type string (type "1") or the folder path, and unusable slots get an
                // empty Tag.
                if (num > 1)
                {
                    DeliveryDeviceList deviceList = new DeliveryDeviceList();
                    if (DeviceAType.Trim() == "1")
                    {
                        deviceList.btnDeviceA.Enabled = true;
                        deviceList.btnDeviceA.Tag = DeviceAType;
                        // This provisional "1" does not survive: after the dialog closes, the ref
                        // is replaced with the dialog's own SqlLiteImportDeviceType.
                        SqlLiteImportDeviceType = "1";
                    }
                    else if (Directory.Exists(DeviceA))
                    {
                        deviceList.btnDeviceA.Enabled = true;
                        deviceList.btnDeviceA.Tag = DeviceA;
                    }
                    else
                    {
                        deviceList.btnDeviceA.Enabled = false;
                        deviceList.btnDeviceA.Tag = "";
                    }

                    if (DeviceBType.Trim() == "1")
                    {
                        deviceList.btnDeviceB.Enabled = true;
                        deviceList.btnDeviceB.Tag = DeviceBType;
                        SqlLiteImportDeviceType = "1";
                    }
                    else if (Directory.Exists(DeviceB))
                    {
                        deviceList.btnDeviceB.Enabled = true;
                        deviceList.btnDeviceB.Tag = DeviceB;
                    }
                    else
                    {
                        deviceList.btnDeviceB.Enabled = false;
                        deviceList.btnDeviceB.Tag = "";
                    }

                    if (DeviceCType.Trim() == "1")
                    {
                        deviceList.btnDeviceC.Enabled = true;
                        deviceList.btnDeviceC.Tag = DeviceCType;
                        SqlLiteImportDeviceType = "1";
                    }
                    else if (Directory.Exists(DeviceC))
                    {
                        deviceList.btnDeviceC.Enabled = true;
                        deviceList.btnDeviceC.Tag = DeviceC;
                    }
                    else
                    {
                        deviceList.btnDeviceC.Enabled = false;
                        deviceList.btnDeviceC.Tag = "";
                    }

                    if (DeviceDType.Trim() == "1")
                    {
                        deviceList.btnDeviceD.Enabled = true;
                        deviceList.btnDeviceD.Tag = DeviceDType;
                        SqlLiteImportDeviceType = "1";
                    }
                    else if (Directory.Exists(DeviceD))
                    {
                        deviceList.btnDeviceD.Enabled = true;
                        deviceList.btnDeviceD.Tag = DeviceD;
                    }
                    else
                    {
                        deviceList.btnDeviceD.Enabled = false;
                        deviceList.btnDeviceD.Tag = "";
                    }

                    // ShowDialog blocks until the user picks or closes. The returned path and type
                    // come entirely from the dialog's properties, so an empty DeviceImportPath
                    // from the dialog makes the caller stop.
                    ClsGeneral.MDIFormSetting(deviceList);
                    deviceList.ShowDialog();
                    SqlLiteImportDeviceType = deviceList.SqlLiteImportDeviceType;
                    return deviceList.DeviceImportPath;
                }
                // Fallback when no branch above returned; the empty string is read by the caller
                // as "do not send".
                deviceImportPath = string.Empty;
                return deviceImportPath;
            }
            catch (Exception exception)
            {
                // Any exception is logged with form and method names plus application and machine
                // details, then shown. Returning "" makes the caller abort.
                Errorlog.WriteError("DeliveryLog", "GetDeliveryDevicePath", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exception.Message);
                return "";
            }
        }

        /// <summary>
        /// Compresses every file directly inside BackupPath, without recursing into subfolders.
        /// Each file becomes a GZip stream written to a sibling file with a ".zip" name. The
        /// original is deleted only when the compressed file exists and is non-empty. Failures on
        /// one file are swallowed so the remaining files are still processed.
        /// </summary>
        private void CreateRARFile(string BackupPath)
        {
            try
            {
                // Directory.GetFiles returns its array before the loop starts, so the .zip files
                // created during the loop are not picked up again in this call.
                foreach (string str3 in Directory.GetFiles(BackupPath))
                {
                    try
                    {
                        // Memory is flushed before each file and again after it, whether the file
                        // succeeds or fails, because each iteration reads a whole file into a byte
                        // array.
                        MemoryManagement.FlushMemory();
                        string fileName = System.IO.Path.GetFileName(str3);
                        string extension = System.IO.Path.GetExtension(str3);
                        string str5 = "";
                        // Name derivation: "log.txt" has extension ".txt", Replace removes it to
                        // give "log", and the output is BackupPath\log.zip. A file with no
                        // extension, such as "data", becomes data.zip. Replace removes every
                        // occurrence of the extension text in the name, not just the trailing one.
                        if (extension.Trim() != "")
                        {
                            str5 = BackupPath + @"\" + fileName.Replace(extension, "") + ".zip";
                        }
                        else
                        {
                            str5 = BackupPath + @"\" + fileName.Trim() + ".zip";
                        }

                        // FileMode.Create truncates an existing file of the same name. Closing the
                        // GZipStream flushes the compressed data into the FileStream before the
                        // using block closes it.
                        using (FileStream stream = File.Open(str5, FileMode.Create))
                        {
                            System.IO.Compression.GZipStream stream2 = new System.IO.Compression.GZipStream(stream, System.IO.Compression.CompressionMode.Compress);
                            byte[] bytes = File.ReadAllBytes(str3);
                            stream2.Write(bytes, 0, bytes.Length);
                            stream2.Close();
                            stream2.Dispose();
                        }

                        // A zero-length output is taken as a failed compression, so the original
                        // is kept in that case.
                        if (File.Exists(str5))
                        {
                            System.IO.FileInfo info = new System.IO.FileInfo(str5);
                            if (info.Length > 0L)
                            {
                                try
                                {
                                    // A delete failure is ignored, which leaves both the original
                                    // and the compressed copy in the folder.
                                    File.Delete(str3);
                                }
                                catch
                                {
                                }
                            }
                        }
                        MemoryManagement.FlushMemory();
                    }
                    catch (Exception)
                    {
                        MemoryManagement.FlushMemory();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the number of Rx already held by the e-sign app as a string. It starts from the
        /// number stored in TotalCountPath and adds the first cell of getDataCountFromSqlLite for
        /// every *.db file in SqlLiteDBPath. For example, a file containing "120" plus two
        /// databases reporting 10 and 5 gives "135". Returns "" if reading the count file or
        /// listing the folder fails.
        /// </summary>
        private string CheckTotalRxCount(string SqlLiteDBPath, string TotalCountPath)
        {
            try
            {
                string str = File.ReadAllText(TotalCountPath);
                // RxCountInApp keeps the raw text from the count file, before any database counts
                // are added.
                this.RxCountInApp = str;
                string[] files = Directory.GetFiles(SqlLiteDBPath, "*.db");
                if (files.Length != 0)
                {
                    // The wait cursor set here is reset by the finally block in
                    // btnSendToMobile_Click.
                    this.Cursor = Cursors.WaitCursor;
                    foreach (string str2 in files)
                    {
                        try
                        {
                            DataTable table = this.getDataCountFromSqlLite(str2);
                            if (table.Rows.Count > 0)
                            {
                                // Each addition converts through double and back to string. A
                                // database that fails to open, or a count text that is not
                                // numeric, only skips that file, because this inner catch swallows
                                // the error and leaves str as it was.
                                str = Convert.ToString(Convert.ToDouble(str) + Convert.ToDouble(table.Rows[0][0].ToString()));
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                return str;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Rebuilds the deliveryLog table in the SQLite file at SqlLiteDbFilePath from dt. For each
        /// row it also updates the server: rx_process gets the driver, dates, DeliveryDeviceName
        /// and status, a ttransactions row is added, and
        /// AlbenorAPI.UpdateRxDispenseStatusToKarePortal is called. The file written here is the
        /// template database itself, which the caller then copies out under a new name.
        /// </summary>
        private void fillSqliteTable(DataTable dt, string SqlLiteDbFilePath, string DeliveryDeviceName)
        {
            try
            {
                SQLiteConnection sqliteConnection = new SQLiteConnection("Data Source=" + SqlLiteDbFilePath);
                sqliteConnection.Open();
                // Clearing the whole table first means the file only ever carries the current
                // batch, never Rx from an earlier send.
                SQLiteCommand cmd = new SQLiteCommand("delete from deliveryLog", sqliteConnection);

                cmd.ExecuteNonQuery();
                string cmdText = "";

                foreach (DataRow row in dt.Rows)
                {
                    try
                    {
                        try
                        {
                            // DataRow lookups by name fall back to a case-insensitive match, so
                            // "RxId" and "rxID" both reach the query's RxId column.
                            cmd = new SQLiteCommand("delete from deliveryLog where rxID=@RxID", sqliteConnection);
                            cmd.Parameters.AddWithValue("@RxID", row["RxId"].ToString());
                            cmd.ExecuteNonQuery();
                            // Recipient, Sign and Delivered_Date_Time are inserted as empty
                            // literals for the app to fill in. DeliveryNote takes txtRemarks with
                            // apostrophes removed, so every row gets the same note.
                            cmdText = "insert into deliveryLog(RxID,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient,[Sign],PatientID, NurshingHomeID,Delivered_Date_Time,DriverID,Amount,DeliveryNote,EmailID,NCPDP) values ( @RxID,@RxNumber,@FillDate,@PatientName,@Address,@NursingHomeName,@Drug,@Status,'','',@PatientID,@NurshingHomeID,'',@DriverID,@Amount,@DeliveryNote,@EmailID,@NCPDP)";
                            cmd = new SQLiteCommand(cmdText, sqliteConnection);
                            cmd.Parameters.AddWithValue("@RxID", row["rxID"].ToString());
                            cmd.Parameters.AddWithValue("@RxNumber", row["RxNumber"].ToString());
                            cmd.Parameters.AddWithValue("@FillDate", row["Fill_Date"].ToString());
                            // Free-text patient, address, nursing home and drug values pass
                            // through ClsGeneral.ReplaceDeliveryEsignSpecialCharac before being
                            // stored for the app.
                            cmd.Parameters.AddWithValue("@PatientName", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(row["Patient_Name"].ToString()));
                            cmd.Parameters.AddWithValue("@Address", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(row["Address"].ToString()));
                            cmd.Parameters.AddWithValue("@NursingHomeName", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(row["Nursing_Home_Name"].ToString()));
                            cmd.Parameters.AddWithValue("@Drug", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(row["Drug"].ToString()));
                            cmd.Parameters.AddWithValue("@Status", row["Status"].ToString());
                            cmd.Parameters.AddWithValue("@PatientID", row["PatientID"].ToString());
                            cmd.Parameters.AddWithValue("@NurshingHomeID", row["NurshingHomeID"].ToString());
                            cmd.Parameters.AddWithValue("@DriverID", row["DriverID"].ToString());
                            cmd.Parameters.AddWithValue("@Amount", row["Amount"].ToString());
                            cmd.Parameters.AddWithValue("@DeliveryNote", this.txtRemarks.Text.Replace("'", "").Trim());
                            cmd.Parameters.AddWithValue("@EmailID", row["EmailID"].ToString());
                            cmd.Parameters.AddWithValue("@NCPDP", GlobalData.GlobalVariables.PharmacyNCPDP);
                            cmd.ExecuteNonQuery();
                            // After the SQLite insert, the server-side records are updated through
                            // GARLADOR.BLL.DB.GetData with values concatenated into the SQL text.
                            // DeliveryDeviceName has apostrophes removed first.
                            GARLADOR.BLL.DB.GetData("update rx_process set OFDDate=getdate(),DeliveryDriverID='" + row["DriverID"].ToString().Trim() + "',SendToMobileDate=getdate(),DeliveryDeviceName='" + DeliveryDeviceName.Replace("'", "").Trim() + "',SendToMobile=1,dispense_status=9 where recordid=" + row["rxID"].ToString());
                            GARLADOR.BLL.DB.GetData("Insert into ttransactions(TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(52,convert(bigint,'" + row["rxID"].ToString() + "') ,'Out For Delivery',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                            BelmeRix.AlbenorAPI albenorAPI = new BelmeRix.AlbenorAPI();
                            albenorAPI.UpdateRxDispenseStatusToKarePortal(row["rxID"].ToString());
                        }
                        catch
                        {
                            cmd = new SQLiteCommand("delete from deliveryLog where rxID=@RxID", sqliteConnection);
                            cmd.Parameters.AddWithValue("@RxID", row["RxId"].ToString());
                            cmd.ExecuteNonQuery();
                            cmdText = "insert into deliveryLog(RxID,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient,[Sign],PatientID, NurshingHomeID,Delivered_Date_Time,DriverID,DeliveryNote,EmailID,NCPDP) values ( @RxID,@RxNumber,@FillDate,@PatientName,@Address,@NursingHomeName,@Drug,@Status,'','',@PatientID,@NurshingHomeID,'',@DriverID,@DeliveryNote,@EmailID,@NCPDP)";
                            cmd = new SQLiteCommand(cmdText, sqliteConnection);
                            cmd.Parameters.AddWithValue("@RxID", row["rxID"].ToString());
                            cmd.Parameters.AddWithValue("@RxNumber", row["RxNumber"].ToString());
                            cmd.Parameters.AddWithValue("@FillDate", row["Fill_Date"].ToString());
                            cmd.Parameters.AddWithValue("@PatientName", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(row["Patient_Name"].ToString()));
                            cmd.Parameters.AddWithValue("@Address", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(row["Address"].ToString()));
                            cmd.Parameters.AddWithValue("@NursingHomeName", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(row["Nursing_Home_Name"].ToString()));
                            cmd.Parameters.AddWithValue("@Drug", ClsGeneral.ReplaceDeliveryEsignSpecialCharac(row["Drug"].ToString()));
                            cmd.Parameters.AddWithValue("@Status", row["Status"].ToString());
                            cmd.Parameters.AddWithValue("@PatientID", row["PatientID"].ToString());
                            cmd.Parameters.AddWithValue("@NurshingHomeID", row["NurshingHomeID"].ToString());
                            cmd.Parameters.AddWithValue("@DriverID", row["DriverID"].ToString());
                            cmd.Parameters.AddWithValue("@DeliveryNote", this.txtRemarks.Text.Replace("'", "").Trim());
                            cmd.Parameters.AddWithValue("@EmailID", row["EmailID"].ToString());
                            cmd.Parameters.AddWithValue("@NCPDP", GlobalData.GlobalVariables.PharmacyNCPDP);
                            cmd.ExecuteNonQuery();
                            GARLADOR.BLL.DB.GetData("update rx_process set OFDDate=getdate(),DeliveryDriverID='" + row["DriverID"].ToString().Trim() + "',SendToMobileDate=getdate(),DeliveryDeviceName='" + DeliveryDeviceName.Replace("'", "").Trim() + "',SendToMobile=1,dispense_status=9 where recordid=" + row["rxID"].ToString());
                            BelmeRix.AlbenorAPI api2 = new BelmeRix.AlbenorAPI();
                            api2.UpdateRxDispenseStatusToKarePortal(row["rxID"].ToString());
                            GARLADOR.BLL.DB.GetData("Insert into ttransactions(TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(52,convert(bigint,'" + row["rxID"].ToString() + "') ,'Out For Delivery',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                        }
                    }
                    catch
                    {
                    }
                }
                // The connection is closed only when the loop finishes; per-row errors are
                // swallowed, so the outer catch is reached mainly by open or clear failures.
                sqliteConnection.Close();
            }
            catch (Exception exception)
            {
                // Open or clear failures are logged and shown. The caller continues anyway and
                // copies whatever the file holds.
                Errorlog.WriteError("DeliveryLog", "fillSqliteTable", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Send-to-mobile handler. It validates the input, picks the target device, checks the
        /// app's Rx limit for folder targets, writes the selected Rx into the SQLite template, then
        /// delivers a uniquely named copy either by file copy or by FTP. It ends by offering a
        /// delivery slip and clearing the grid.
        /// </summary>
        private void btnSendToMobile_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 of the driver combo is treated as "nothing chosen".
                if (this.cmbDeliveryDeriver.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Select delivery driver.");
                    this.cmbDeliveryDeriver.Focus();
                    this.cmbDeliveryDeriver.SelectAll();
                }
                else
                {
                    DataTable table;
                    // Collects the Recordid values of the rows ticked in the "select" column. The
                    // result is a comma-separated list, used later both in the SQL IN clause and
                    // for the count in the limit check.
                    string checkedDetail = ClsGeneral.GetCheckedDetail(this.dgvList, "select", "Recordid");
                    if (checkedDetail == "")
                    {
                        Validation.v.MsgBox("No Record Selected.");
                    }
                    else
                    {
                        // Makes sure the local DeliveryEsign folder exists. The template database
                        // is looked for first next to the executable and then in that folder, and
                        // str2 ends up as its path.
                        string str2 = @"C:\BelmeRix\DeliveryEsign\";
                        if (!Directory.Exists(str2))
                        {
                            Directory.CreateDirectory(str2);
                        }

                        str2 = System.Windows.Forms.Application.StartupPath + @"\\hlsesign.db";
                        if (!File.Exists(str2))
                        {
                            str2 = @"C:\BelmeRix\DeliveryEsign\hlsesign.db";
                        }

                        FileInfo info = new FileInfo(str2);
                        if (!info.Exists)
                        {
                            Validation.v.MsgBox("Invalid Delivery Module Setting.\r\nPlease Contact to admin.");
                            this.btnSendToMobile.Focus();
                            this.btnSendToMobile.Select();
                        }
                        else
                        {
                            // flag becomes true only when a configured folder device is used. At
                            // the end it stops Explorer from opening the folder, which happens
                            // only for the default local path.
                            bool flag = false;
                            string SqlLiteImportDeviceType = "0";
                            // Default destination, used when e-sign is switched off or
                            // RX_Miscellaneous has no row. In both cases the folder is created if
                            // missing.
                            string path = @"C:\BelmeRix\DeliveryEsignDevice\Import\";
                            // Reads the e-sign switch, the four device import paths and types, and
                            // the app's Rx limit. The isnull calls turn missing values into "" or
                            // 0 so the comparisons below still work.
                            table = GARLADOR.BLL.DB.GetData("select top 1 isnull(IsDeliveryEsign,0) as 'IsDeliveryEsign', isnull(EsignImportPath,'') as 'EsignImportPath', isnull(EsignExportPath,'') as 'EsignExportPath', isnull(DeliveryDeviceBImportPath,'') as 'DeliveryDeviceBImportPath', isnull(DeliveryDeviceCImportPath,'') as 'DeliveryDeviceCImportPath', isnull(DeliveryDeviceDImportPath,'') as 'DeliveryDeviceDImportPath',TotalRxAllowedInEsignApp,isnull(DeviceAType,0) DeviceAType,isnull(DeviceBType,0) DeviceBType, isnull(DeviceCType,0) DeviceCType,isnull(DeviceDType,0) DeviceDType  from RX_Miscellaneous");
                            if (table.Rows.Count > 0)
                            {
                                if (table.Rows[0]["IsDeliveryEsign"].ToString().Trim() == "1")
                                {
                                    string deviceA = table.Rows[0]["EsignImportPath"].ToString().Trim();
                                    string deviceB = table.Rows[0]["DeliveryDeviceBImportPath"].ToString().Trim();
                                    string deviceC = table.Rows[0]["DeliveryDeviceCImportPath"].ToString().Trim();
                                    string deviceD = table.Rows[0]["DeliveryDeviceDImportPath"].ToString().Trim();
                                    string deviceAType = table.Rows[0]["DeviceAType"].ToString().Trim();
                                    string deviceBType = table.Rows[0]["DeviceBType"].ToString().Trim();
                                    string deviceCType = table.Rows[0]["DeviceCType"].ToString().Trim();
                                    string deviceDType = table.Rows[0]["DeviceDType"].ToString().Trim();
                                    path = this.GetDeliveryDevicePath(deviceA, deviceB, deviceC, deviceD, deviceAType, deviceBType, deviceCType, deviceDType, ref SqlLiteImportDeviceType);
                                    // Empty means no usable device or the chooser was cancelled;
                                    // nothing has been written yet at this point.
                                    if (path == "")
                                    {
                                        return;
                                    }

                                    // Folder devices only: the path must exist, and it gets a
                                    // trailing backslash so the file name can be appended directly
                                    // later.
                                    if (SqlLiteImportDeviceType.Trim() != "1")
                                    {
                                        if (!Directory.Exists(path))
                                        {
                                            Validation.v.MsgBox("Invalid Import Directory Path.");
                                            this.btnSendToMobile.Focus();
                                            this.btnSendToMobile.Select();
                                            return;
                                        }
                                        path = path + @"\";
                                        flag = true;
                                        // The count file sits beside the import folder. For
                                        // example, "D:\Esign\IMPORT\" gives
                                        // "D:\Esign\TotalCount.txt". Replace is case-sensitive, so
                                        // a path ending "Import\" stays unchanged; FileInfo then
                                        // names a folder, Exists is false, and the limit check is
                                        // not run.
                                        string totalCountPath = path.Replace(@"IMPORT\", "TotalCount.txt").Trim();
                                        FileInfo info2 = new FileInfo(totalCountPath);
                                        if (info2.Exists)
                                        {
                                            // An empty return from CheckTotalRxCount makes
                                            // Convert.ToUInt32 below throw, which the outer catch
                                            // logs and shows.
                                            string str11 = this.CheckTotalRxCount(path, totalCountPath);
                                            string defaultText = table.Rows[0]["TotalRxAllowedInEsignApp"].ToString();
                                            // A blank TotalRxAllowedInEsignApp falls back to 300.
                                            if (defaultText != null && defaultText == "")
                                            {
                                                defaultText = "300";
                                            }

                                            // Worked example: 280 Rx already in the app and 25
                                            // selected gives 305, which is over 300. The message
                                            // then reports 280 present and 300 - 280 = 20 more
                                            // allowed, and the send stops.
                                            int length = checkedDetail.Split(new char[] { ',' }).Length;
                                            long num3 = Convert.ToUInt32(str11) + length;
                                            if ((num3 != 0L) && (num3 > Convert.ToInt32(defaultText)))
                                            {
                                                Validation.v.MsgBox("There are " + str11 + " Rx# in Esign App..!! \r\n and you can Have only " + (Convert.ToInt32(defaultText) - Convert.ToInt32(str11)) + " more Rx# in Esign APP..!!");
                                                return;
                                            }
                                        }
                                    }
                                }
                                else if (!Directory.Exists(path))
                                {
                                    Directory.CreateDirectory(path);
                                }
                            }
                            else if (!Directory.Exists(path))
                            {
                                Directory.CreateDirectory(path);
                            }

                            this.Cursor = Cursors.WaitCursor;
                            // Loads the selected Rx with patient, address, nursing home (RETAIL
                            // when none) and drug, and stamps the chosen driver into every row.
                            // Amount is the total when insuranceplanid is 0, otherwise the copay.
                            // Only Rx whose dispense_status is 2, 4, 5, 9 or 10 are included.
                            string str3 = "select distinct p.recordid as 'RxId',isnull(p.rxprintid,'') as 'RxNumber',isnull(convert(varchar,p.fill_date,101),'') as 'Fill_Date' , isnull(pt.pname,'')+ ' - ' + replace(pt.Phone,'-','') as 'Patient_Name',upper(isnull(pt.address,'')) + ', ' + upper(isnull(pt.City,'')) + ' - ' + upper(isnull(m.Description,'')) + ' - ' + isnull(pt.zip,'') as 'Address' ,isnull(nh.Nursing_HomeName,'RETAIL') as 'Nursing_Home_Name',  isnull(dr.Drug_Name,'') as 'Drug','undelivered' as 'Status','' as 'Recipient','' as 'Sign',isnull(pt.Recordid,0) as 'PatientID',  isnull(nh.Recordid,0) as 'NurshingHomeID','' as 'Delivered_Date_Time','" + this.cmbDeliveryDeriver.SelectedValue.ToString() + "' as 'DriverID',case insuranceplanid when 0 then total else Copay end Amount,pt.EmailID  from rx_process p  left join rx_patient pt on p.patientid=pt.recordid left join rx_master m on m.recordid=pt.state  left join rx_drug dr on p.drugid=dr.recordid  left join RX_NursingHome nh on pt.NursingID=nh.recordid   where p.recordid in (" + checkedDetail + ") and isnull(p.dispense_status,0) in (4,5,9,10,2)";
                            // Duplicate print drops the dispense_status filter, so Rx already in
                            // other states can be sent again.
                            if (this.chkDuplicatePrint.Checked)
                            {
                                str3 = "select distinct p.recordid as 'RxId',isnull(p.rxprintid,'') as 'RxNumber',isnull(convert(varchar,p.fill_date,101),'') as 'Fill_Date' , isnull(pt.pname,'')+ ' - ' + replace(pt.Phone,'-','') as 'Patient_Name',upper(isnull(pt.address,'')) + ', ' + upper(isnull(pt.City,'')) + ' - ' + upper(isnull(m.Description,'')) + ' - ' + isnull(pt.zip,'') as 'Address' ,isnull(nh.Nursing_HomeName,'RETAIL') as 'Nursing_Home_Name',  isnull(dr.Drug_Name,'') as 'Drug','undelivered' as 'Status','' as 'Recipient','' as 'Sign',isnull(pt.Recordid,0) as 'PatientID',  isnull(nh.Recordid,0) as 'NurshingHomeID','' as 'Delivered_Date_Time','" + this.cmbDeliveryDeriver.SelectedValue.ToString() + "' as 'DriverID',case insuranceplanid when 0 then total else Copay end Amount,pt.EmailID  from rx_process p  left join rx_patient pt on p.patientid=pt.recordid left join rx_master m on m.recordid=pt.state  left join rx_drug dr on p.drugid=dr.recordid  left join RX_NursingHome nh on pt.NursingID=nh.recordid   where p.recordid in (" + checkedDetail + ") ";
                            }
                            table = GARLADOR.BLL.DB.GetData(str3);
                            if (table.Rows.Count > 0)
                            {
                                // Folder devices record no device name. For type "1" the logical
                                // path is reduced to its slot letter; for example, NCPDP +
                                // "/B/Import" becomes "B".
                                string DeliveryDeviceName = "";
                                if (SqlLiteImportDeviceType.Trim() != "1")
                                {
                                    DeliveryDeviceName = "";
                                }
                                else
                                {
                                    DeliveryDeviceName = path.Replace(GlobalData.GlobalVariables.PharmacyNCPDP, "").Replace("/Import", "").Replace(@"/", "");
                                }
                                // From here on, the server rows are already marked as out for
                                // delivery, even if a later branch returns before the file reaches
                                // the device.
                                this.fillSqliteTable(table, str2, DeliveryDeviceName);
                                // Unique file name: "GARLADOREsign_", the date as MM_dd_yyyy, the
                                // 12-hour time as hh_mm_ss, and the first four characters of a
                                // generated ID. An ID shorter than four characters makes Substring
                                // throw into the outer catch.
                                string str6 = "GARLADOREsign_" + GlobalData.GlobalVariables.CurrentDate.ToString("MM_dd_yyyy") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hh_mm_ss") + "_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 4);
                                bool saved = false;
                                // Folder delivery, which also covers the default local path: copy
                                // the filled template to path + name + ".db".
                                if (SqlLiteImportDeviceType.Trim() != "1")
                                {
                                    FileInfo info3 = new FileInfo(str2);
                                    if (info3.Exists)
                                    {
                                        if ((SqlLiteImportDeviceType.Trim() != "1") && !Directory.Exists(path))
                                        {
                                            Validation.v.MsgBox("Invalid Import Directory Path.");
                                            this.btnSendToMobile.Focus();
                                            this.btnSendToMobile.Select();
                                            return;
                                        }

                                        try
                                        {
                                            if (SqlLiteImportDeviceType.Trim() != "1")
                                            {
                                                // The format call joins path (already ending in a
                                                // backslash), the generated name and the template's
                                                // extension.
                                                info3.CopyTo(string.Format("{0}{1}{2}", path, str6, info3.Extension));
                                                saved = true;
                                            }
                                        }
                                        catch
                                        {
                                            // When the copy fails, the user may redirect it to the
                                            // local GARLADOREsignature import folder. Choosing No
                                            // stops the send after the server updates have already
                                            // been made.
                                            if (Validation.v.MsgBoxWarningYesNo("Access Denied to write file at path " + path + " \r\n Do You want to write file at Local system.") == DialogResult.Yes)
                                            {
                                                path = @"C:\BelmeRix\GARLADOREsignature\Import\";
                                                if (!Directory.Exists(path))
                                                {
                                                    Directory.CreateDirectory(path);
                                                }
                                                info3.CopyTo(string.Format("{0}{1}{2}", path, str6, info3.Extension));
                                                saved = true;
                                            }
                                            else
                                            {
                                                saved = false;
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Type "1" delivery: stage the file locally, then upload it by
                                    // FTP with the device credentials from GlobalVariables.
                                    try
                                    {
                                        string LocalPath = @"C:\BelmeRix\GARLADOREsignature\Import\";
                                        if (!Directory.Exists(LocalPath))
                                        {
                                            Directory.CreateDirectory(LocalPath);
                                        }
                                        if (System.IO.Directory.Exists(LocalPath))
                                        {
                                            try
                                            {
                                                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(LocalPath);
                                                // The local staging folder is emptied first, so only
                                                // the current batch's file is present; files that
                                                // cannot be deleted are skipped.
                                                foreach (System.IO.FileInfo file in di.GetFiles())
                                                {
                                                    try
                                                    {
                                                        file.Delete();
                                                    }
                                                    catch { }
                                                }

                                                FileInfo info3 = new FileInfo(str2);
                                                if (info3.Exists)
                                                {
                                                    info3.CopyTo(string.Format("{0}{1}{2}", LocalPath, str6, info3.Extension));
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                // A staging failure is swallowed here, and the
                                                // File.Exists check below is then what decides the
                                                // outcome.
                                                string exmessage = ex.Message;
                                            }
                                        }

                                        // The upload runs only if the staged copy exists. The
                                        // remote name is built from "ftp//DeliverEsignService//",
                                        // the logical device path, "//" and the file name.
                                        if(System.IO.File.Exists(LocalPath + @"\" + str6 + ".db"))
                                        {
                                            string sourceFile = path + "//" + str6 + ".db";

                                            string username = GlobalData.GlobalVariables.DeviceftpUserName.Trim();
                                            string password = GlobalData.GlobalVariables.DeviceftpPassword.Trim();
                                            this.Cursor = Cursors.WaitCursor;
                                            FTPConnection objFTP = new FTPConnection();
                                            objFTP.ServerAddress = "203.0.113.10";
                                            objFTP.UserName = username;
                                            objFTP.Password = password;
                                            objFTP.Connect();
                                            objFTP.UploadFile(LocalPath + @"\" + str6 + ".db", "ftp//DeliverEsignService//" + sourceFile);
                                            objFTP.Close();
                                            saved = true;
                                        }
                                        else
                                        {
                                            // With no staged file, Yes opens the local folder in
                                            // Explorer and counts the send as done; No stops
                                            // without the success message.
                                            if (Validation.v.MsgBoxWarningYesNo("Access Denied to write file at path " + path + " \r\n Do You want to write file at Local system.") == DialogResult.Yes)
                                            {
                                                saved = true;
                                                Process.Start(LocalPath);
                                            }
                                            else
                                            {
                                                saved = false;
                                                return;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Connection or upload errors are shown, and saved stays
                                        // false, so no slip prompt or success message follows.
                                        SystemValidation.v.MsgBox("uploaded failed to FTP" + "\r\n" + "\r\n" + ex.Message.ToString());
                                        saved = false;
                                    }
                                }
                                
                                // Runs only after a successful copy or upload: it offers the
                                // delivery slip for the same Rx list, driver and remarks,
                                // confirms, and clears the grid so the same rows are not sent
                                // again by mistake.
                                if (saved)
                                {
                                    if (Validation.v.MsgBoxWarningYesNo("Do you want to print delivery slip.. ? ") == DialogResult.Yes)
                                    {
                                        this.getPrintWthDrug(checkedDetail, "", this.cmbDeliveryDeriver.SelectedValue.ToString(), this.txtRemarks.Text.Trim(), true);
                                    }

                                    Validation.v.MsgBox("Selected Rx# Sent to Delivery Esign successfully.");
                                    this.dgvList.DataSource = null;
                                    this.btnSearch.Focus();
                                    this.btnSearch.Select();
                                }
                                // Explorer is opened only for folder delivery when no configured
                                // device was used, that is, the default local import folder.
                                if(SqlLiteImportDeviceType.Trim() != "1")
                                {
                                    if (!flag)
                                    {
                                        Process.Start(path);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Unhandled errors anywhere in the flow, including conversion failures in the
                // limit check, are logged and shown.
                Errorlog.WriteError("DeliveryLog", "btnSendToMobile_Click", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exception.Message);
            }
            finally
            {
                // Always puts the cursor back, including after early returns and the wait cursor
                // set inside CheckTotalRxCount.
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
