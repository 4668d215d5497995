/*
 * Imports signed delivery records from mobile delivery devices into the pharmacy database.
 * Clicking btnGetFrmMoblie reads up to four device export locations from RX_Miscellaneous.
 * GetDataExportPathFromDeliveryDevice then collects each device's SQLite .db files, either from a
 * local folder or, for FTP-type devices, by downloading them into a shared local folder and
 * deleting them from the server. UpdateDataFromDevice passes each file to UpdateFromSqlLiteFile,
 * which reads the delivered rows, saves each signature as a JPEG and marks the matching rx_process
 * record, then records payments through AddDliveryReconcileinWebMode and shows a summary.
 * Processed files are deleted afterwards, and when no settings row exists the user picks a single
 * file by hand instead.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;

using System.Data.SQLite;
using System.Drawing.Imaging;
using System.Threading;
using System.ServiceModel;
using System.Net;

using BelmeRix.Reports;
using GlobalData;
using BelmeRix.TransferIn;

namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {
        /// <summary>
        /// Decides how to import from the four configured delivery devices. A device counts as
        /// available when its type is "1", meaning it is fetched over FTP, or, for any other type,
        /// when its path is an existing directory. The count of available devices then selects one
        /// of three modes: exactly one device, several devices, or none at all.
        /// </summary>
        private void GetDataExportPathFromDeliveryDevice(string DeviceA, string DeviceB, string DeviceC, string DeviceD, string DeviceAType, string DeviceBType, string DeviceCType, string DeviceDType)
        {
            try
            {
                // Worked example: A has type "1", B is an existing folder with type "0", and C and
                // D are empty paths with type "0". The count is then 2, so the multi-device branch
                // runs for A and B.
                int nDirectory=0;
                if (DeviceAType.Trim() == "1"){ nDirectory++; }
                else if (Directory.Exists(DeviceA)) { nDirectory++; }

                if (DeviceBType.Trim() == "1") { nDirectory++; }
                else if (Directory.Exists(DeviceB)) { nDirectory++; }
                
                if (DeviceCType.Trim() == "1") { nDirectory++; }
                else if (Directory.Exists(DeviceC)) { nDirectory++; }
                
                if (DeviceDType.Trim() == "1") { nDirectory++; }
                else if (Directory.Exists(DeviceD)) { nDirectory++; }
                
                // Reused for each FTP device. It holds the local folder returned by
                // GetFileFromFtpDirectory, which is "" when the download step threw.
                string FtpFolderLocalPath = "";
                // Single-device mode. Only one device passed the test above, so only one of the
                // four blocks below can do any work. Unlike the multi-device mode, a local folder
                // with no .db file is reported and focus returns to the import button.
                if (nDirectory == 1)
                {
                    if (DeviceAType.Trim() == "1")
                    {
                        FtpFolderLocalPath = GetFileFromFtpDirectory("A");
                        // An empty result means GetFileFromFtpDirectory caught an exception, so
                        // this device is skipped without a message.
                        if (FtpFolderLocalPath.Trim() != "")
                        {
                            // The FTP download folder is shared by all devices, so this counts
                            // whatever .db files are in it after the download, not only the ones
                            // just fetched.
                            if (Directory.GetFiles(FtpFolderLocalPath, "*.db").Length != 0)
                            {
                                UpdateDataFromDevice(FtpFolderLocalPath, "A");
                            }
                            else
                                Validation.v.MsgBox("No Data found in device A.");
                        }
                    }
                    else if (Directory.Exists(DeviceA))
                    {
                        // The folder exists but holds no top-level .db export, so the user is told
                        // and nothing is imported.
                        if (Directory.GetFiles(DeviceA, "*.db").Length == 0)
                        {
                            Validation.v.MsgBox("File Not Fount in directory " + DeviceA);
                            // Focus followed by Select puts keyboard focus back on the import
                            // button so the user can retry at once.
                            btnGetFrmMoblie.Focus();
                            btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceA, "A");
                        }
                    }

                    // Device B repeats the same FTP-or-folder handling as device A, with the
                    // letter "B" used for the FTP folder and the summary label.
                    if (DeviceBType.Trim() == "1")
                    {
                        FtpFolderLocalPath = GetFileFromFtpDirectory("B");
                        if (FtpFolderLocalPath.Trim() != "")
                        {
                            if (Directory.GetFiles(FtpFolderLocalPath, "*.db").Length != 0)
                            {
                                UpdateDataFromDevice(FtpFolderLocalPath, "B");
                            }
                            else
                                Validation.v.MsgBox("No Data found in device B.");
                        }
                    }
                    else if (Directory.Exists(DeviceB))
                    {
                        if (Directory.GetFiles(DeviceB, "*.db").Length == 0)
                        {
                            Validation.v.MsgBox("File Not Fount in directory " + DeviceB);
                            btnGetFrmMoblie.Focus();
                            btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceB, "B");
                        }
                    }

                    // Device C follows the same pattern.
                    if (DeviceCType.Trim() == "1")
                    {
                        FtpFolderLocalPath = GetFileFromFtpDirectory("C");
                        if (FtpFolderLocalPath.Trim() != "")
                        {
                            if (Directory.GetFiles(FtpFolderLocalPath, "*.db").Length != 0)
                            {
                                UpdateDataFromDevice(FtpFolderLocalPath, "C");
                            }
                            else
                                Validation.v.MsgBox("No Data found in device C.");
                        }
                    }
                    else if (Directory.Exists(DeviceC))
                    {
                        if (Directory.GetFiles(DeviceC, "*.db").Length == 0)
                        {
                            Validation.v.MsgBox("File Not Fount in directory " + DeviceC);
                            btnGetFrmMoblie.Focus();
                            btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceC, "C");
                        }
                    }

                    // Device D follows the same pattern.
                    if (DeviceDType.Trim() == "1")
                    {
                        FtpFolderLocalPath = GetFileFromFtpDirectory("D");
                        if (FtpFolderLocalPath.Trim() != "")
                        {
                            if (Directory.GetFiles(FtpFolderLocalPath, "*.db").Length != 0)
                            {
                                UpdateDataFromDevice(FtpFolderLocalPath, "D");
                            }
                            else
                                Validation.v.MsgBox("No Data found in device D.");
                        }
                    }
                    else if (Directory.Exists(DeviceD))
                    {
                        if (Directory.GetFiles(DeviceD, "*.db").Length == 0)
                        {
                            Validation.v.MsgBox("File Not Fount in directory " + DeviceD);
                            btnGetFrmMoblie.Focus();
                            btnGetFrmMoblie.Select();
                        }
                        else
                        {
                            UpdateDataFromDevice(DeviceD, "D");
                        }
                    }
                }
                else if (nDirectory > 1)
                {
                    // Multi-device mode handles A to D in order. A local folder that is missing or
                    // holds no .db file is skipped without a message, so one empty device does not
                    // interrupt the others. An FTP device still reports when nothing was
                    // downloaded.
                    if (DeviceAType.Trim() == "1")
                    {
                        FtpFolderLocalPath = GetFileFromFtpDirectory("A");
                        if (FtpFolderLocalPath.Trim() != "")
                        {
                            if (Directory.GetFiles(FtpFolderLocalPath, "*.db").Length != 0)
                            {
                                UpdateDataFromDevice(FtpFolderLocalPath, "A");
                            }
                            else
                                Validation.v.MsgBox("No Data found in device A.");
                        }
                    }
                    else if (Directory.Exists(DeviceA) && Directory.GetFiles(DeviceA, "*.db").Length != 0)
                    {
                        UpdateDataFromDevice(DeviceA, "A");
                    }


                    if (DeviceBType.Trim() == "1")
                    {
                        FtpFolderLocalPath = GetFileFromFtpDirectory("B");
                        if (FtpFolderLocalPath.Trim() != "")
                        {
                            if (Directory.GetFiles(FtpFolderLocalPath, "*.db").Length != 0)
                            {
                                UpdateDataFromDevice(FtpFolderLocalPath, "B");
                            }
                            else
                                Validation.v.MsgBox("No Data found in device B.");
                        }
                    }
                    else if (Directory.Exists(DeviceB) && Directory.GetFiles(DeviceB, "*.db").Length != 0)
                    {
                        UpdateDataFromDevice(DeviceB, "B");
                    }

                    if (DeviceCType.Trim() == "1")
                    {
                        FtpFolderLocalPath = GetFileFromFtpDirectory("C");
                        if (FtpFolderLocalPath.Trim() != "")
                        {
                            if (Directory.GetFiles(FtpFolderLocalPath, "*.db").Length != 0)
                            {
                                UpdateDataFromDevice(FtpFolderLocalPath, "C");
                            }
                            else
                                Validation.v.MsgBox("No Data found in device C.");
                        }
                    }
                    else if (Directory.Exists(DeviceC) && Directory.GetFiles(DeviceC, "*.db").Length != 0)
                    {
                        UpdateDataFromDevice(DeviceC, "C");
                    }

                    if (DeviceDType.Trim() == "1")
                    {
                        FtpFolderLocalPath = GetFileFromFtpDirectory("D");
                        if (FtpFolderLocalPath.Trim() != "")
                        {
                            if (Directory.GetFiles(FtpFolderLocalPath, "*.db").Length != 0)
                            {
                                UpdateDataFromDevice(FtpFolderLocalPath, "D");
                            }
                            else
                                Validation.v.MsgBox("No Data found in device D.");
                        }
                    }
                    else if (Directory.Exists(DeviceD) && Directory.GetFiles(DeviceD, "*.db").Length != 0)
                    {
                        UpdateDataFromDevice(DeviceD, "D");
                    }
                }
                else
                {
                    // Zero devices: no device has type "1" and none of the four paths is an
                    // existing directory.
                    Validation.v.MsgBox("Invalid Export Directory Path.");
                    btnGetFrmMoblie.Focus();
                    btnGetFrmMoblie.Select();
                }
            }
            catch (System.Exception ex)
            {
                // An exception from any device stops the devices after it. The error is recorded
                // under the name "GetDeliveryDevicePath" and its message is passed on to the user.
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "GetDeliveryDevicePath", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Downloads every file in one device's FTP Export folder into a fixed local folder,
        /// removing each file from the server after it is fetched, and returns that local folder
        /// path. The device letter is matched case-insensitively after trimming. A letter other
        /// than a to d downloads nothing but still returns the path. "" is returned only when an
        /// exception escapes the per-file handling, for example when the folder cannot be created.
        /// </summary>
        public string GetFileFromFtpDirectory(string Device)
        {
            try
            {
                // All four devices share this folder. UpdateDataFromDevice deletes the .db files
                // here after importing them, which keeps one device's files from being imported
                // again under another device's name.
                string localDestnDir = "C:\\BelmeRix\\GARLADOREsignature\\FtpExport\\";
                if (!Directory.Exists(localDestnDir))
                {
                    Directory.CreateDirectory(localDestnDir);
                }



                if (Device.Trim().ToLower() == "a")
                {
                    // Null when the listing request failed, in which case this device downloads
                    // nothing.
                    string[] FileList = GetFileListFromFTPServer("A");
                    if (FileList != null)
                    {
                        foreach (string file in FileList)
                        {
                            try
                            {
                                // GetFileListFromFTPServer's result always ends with an empty
                                // entry because of the trailing newline, so blank names are
                                // skipped here.
                                if (file == null)
                                    continue;
                                if (file.Trim() == "")
                                    continue;
                                // The file is deleted from the server only after a download of it
                                // was attempted. Each file has its own try/catch, so one failing
                                // file does not stop the rest.
                                DownloadFromFTPServer(file, "A", localDestnDir);
                                DeleteFTPServerFile(file, "A");
                            }
                            catch { }
                        }
                    }
                }

                if (Device.Trim().ToLower() == "b")
                {
                    // Same download-then-delete loop for the device B folder.
                    string[] FileList = GetFileListFromFTPServer("B");
                    if (FileList != null)
                    {
                        foreach (string file in FileList)
                        {
                            try
                            {
                                if (file == null)
                                    continue;
                                if (file.Trim() == "")
                                    continue;
                                DownloadFromFTPServer(file, "B", localDestnDir);
                                DeleteFTPServerFile(file, "B");
                            }
                            catch { }

                        }
                    }
                }

                if (Device.Trim().ToLower() == "c")
                {
                    // Same loop for the device C folder.
                    string[] FileList = GetFileListFromFTPServer("C");
                    if (FileList != null)
                    {
                        foreach (string file in FileList)
                        {
                            try
                            {
                                if (file == null)
                                    continue;
                                if (file.Trim() == "")
                                    continue;
                                DownloadFromFTPServer(file, "C", localDestnDir);
                                DeleteFTPServerFile(file, "C");
                            }
                            catch { }
                        }
                    }
                }

                if (Device.Trim().ToLower() == "d")
                {
                    // Same loop for the device D folder.
                    string[] FileList = GetFileListFromFTPServer("D");
                    if (FileList != null)
                    {
                        foreach (string file in FileList)
                        {
                            try
                            {
                                if (file == null)
                                    continue;
                                if (file.Trim() == "")
                                    continue;
                                DownloadFromFTPServer(file, "D", localDestnDir);
                                DeleteFTPServerFile(file, "D");
                            }
                            catch { }
                        }
                    }
                }
                // Returned even when nothing was downloaded. Callers decide by checking the folder
                // for .db files.
                return localDestnDir;
            }
            catch (System.Exception) { return ""; }
        }

        /// <summary>
        /// Lists the file names in the FTP folder
        /// DeviceftpFolder/PharmacyNCPDP/&lt;FtpFolder&gt;/Export. It returns null for a blank
        /// folder name or on any error, so callers must check for null before looping.
        /// </summary>
        public string[] GetFileListFromFTPServer(string FtpFolder)
        {
            if (FtpFolder.Trim() == "") return null;
            System.Text.StringBuilder result = new System.Text.StringBuilder();
            WebResponse response = null;
            StreamReader reader = null;
            try
            {
                // Example: FtpFolder "B" gives the URI ".../<PharmacyNCPDP>/B/Export", using the
                // configured base folder and pharmacy number from GlobalVariables.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(GlobalData.GlobalVariables.DeviceftpFolder + "/" + GlobalData.GlobalVariables.PharmacyNCPDP + "/" + FtpFolder + "/Export"));
              
                request.UseBinary = true;
                request.Credentials = new NetworkCredential(GlobalData.GlobalVariables.DeviceftpUserName, GlobalData.GlobalVariables.DeviceftpPassword);
                request.Method = WebRequestMethods.Ftp.ListDirectory;
                request.Proxy = null;
                request.KeepAlive = false;
                request.UsePassive = true;
                // FtpWebRequest.Timeout is in milliseconds, so this listing may wait up to
                // 60,000,000 ms (about 16.7 hours). Downloads use 180000 ms (3 minutes).
                request.Timeout = 60000000;
                response = request.GetResponse();
                reader = new StreamReader(response.GetResponseStream());
                // ListDirectory returns one name per line. Each line is copied into the builder
                // followed by "\n".
                String line = reader.ReadLine();
                while (line != null)
                {
                    result.Append(line);
                    result.Append("\n");
                    line = reader.ReadLine();
                }
                // Every line ends with "\n", so the split always yields an empty last element. For
                // example, lines "x.db" and "y.db" give {"x.db","y.db",""}, and an empty listing
                // gives {""}.
                return result.ToString().Split('\n');


            }
            catch (Exception ex)
            {
                // The error is recorded under the name "ProcessVendorFile" before the reader and
                // response are closed.
                GARLADOR.BLL.Errorlog.WriteError("ProcessVendorFile", "GetFileListFromFTPServer", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                if (reader != null)
                {
                    reader.Close();
                }

                if (response != null)
                {
                    response.Close();
                }
                return null;
            }
        }

        /// <summary>
        /// Downloads one file from a device's Export folder into localDestnDir under the same file
        /// name. Errors are recorded and not rethrown, so the caller gets no signal of success or
        /// failure.
        /// </summary>
        public void DownloadFromFTPServer(string file,string FtpFolder,string localDestnDir)
        {
            try
            {
                string u = GlobalData.GlobalVariables.DeviceftpFolder + "/" + GlobalData.GlobalVariables.PharmacyNCPDP + "/" + FtpFolder + "/Export/" + file;
                //check if the URI is http or ftp
                Uri u2 = new Uri(u);
                // The configured base folder must use the ftp scheme. Any other scheme returns
                // here without downloading or recording anything, which also keeps the
                // FtpWebRequest cast below from failing.
                if (u2.Scheme != Uri.UriSchemeFtp)
                {
                    return;
                }
                FtpWebRequest ftpReq = (FtpWebRequest)WebRequest.Create(new Uri(u));
                ftpReq.Credentials = new NetworkCredential(GlobalData.GlobalVariables.DeviceftpUserName, GlobalData.GlobalVariables.DeviceftpPassword);
                ftpReq.KeepAlive = false;
                ftpReq.Method = WebRequestMethods.Ftp.DownloadFile;
                ftpReq.UseBinary = true;
                ftpReq.Proxy = null;
                ftpReq.UsePassive = true;
                ftpReq.Timeout = 180000;
                // Opens the data connection. A failure status from the server surfaces as a
                // WebException, which the first catch records.
                FtpWebResponse response1 = (FtpWebResponse)ftpReq.GetResponse();
                Stream stream = response1.GetResponseStream();
                // FileMode.Create overwrites a local file of the same name left from an earlier
                // download.
                FileStream fileStream = new FileStream(localDestnDir + "\\" + file, FileMode.Create);
                int bufferSize = 2048;
                Byte[] Buffer = new Byte[bufferSize];
                // Copies in 2048-byte chunks until Read returns 0, which marks the end of the
                // stream.
                int i = stream.Read(Buffer, 0, bufferSize);
                while (i > 0)
                {
                    fileStream.Write(Buffer, 0, i);
                    i = stream.Read(Buffer, 0, bufferSize);
                }

                fileStream.Close();
                response1.Close();
            }
            catch (System.Net.WebException ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "Download - WebException", ex.Message, ex,
                   GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                   GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                   GlobalData.GlobalVariables.ComputerName);
            }
            catch (System.Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "Download - Exception", ex.Message, ex,
                   GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                   GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                   GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Deletes one file from a device's Export folder. Unlike the listing and download
        /// requests, it sets UsePassive to false, so it uses active-mode FTP. A failure is only
        /// recorded.
        /// </summary>
        public void DeleteFTPServerFile(string file,string FtpFolder)
        {
            try
            {
                FtpWebRequest ftpReq = (FtpWebRequest)WebRequest.Create(new Uri(GlobalData.GlobalVariables.DeviceftpFolder + "/" + GlobalData.GlobalVariables.PharmacyNCPDP + "/" + FtpFolder + "/Export/" + file));
                ftpReq.Credentials = new NetworkCredential(GlobalData.GlobalVariables.DeviceftpUserName, GlobalData.GlobalVariables.DeviceftpPassword);
                ftpReq.KeepAlive = false;
                ftpReq.Method = WebRequestMethods.Ftp.DeleteFile;
                ftpReq.UseBinary = true;
                ftpReq.Proxy = null;
                ftpReq.UsePassive = false;
                // GetResponse sends the delete command. A refused delete raises a WebException,
                // which the catch records.
                FtpWebResponse response1 = (FtpWebResponse)ftpReq.GetResponse();
                response1.Close();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "DeleteFTPServerFile", ex.Message, ex,
                      GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                      GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                      GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Imports every .db file in one folder and then deletes them. A missing folder is reported
        /// and nothing else happens. DeviceName is the letter that UpdateFromSqlLiteFile shows in
        /// its summary header.
        /// </summary>
        private void UpdateDataFromDevice(string SqlLiteExportFilePath, string DeviceName)
        {
                
            if (!System.IO.Directory.Exists(SqlLiteExportFilePath))
            {
                Validation.v.MsgBox("Invalid Export Directory Path.");
                btnGetFrmMoblie.Focus();
                btnGetFrmMoblie.Select();
                return;
            }
            try
            {
                
                // Only top-level .db files are read. Subfolders are not searched.
                string[] flist = System.IO.Directory.GetFiles(SqlLiteExportFilePath, "*.db");
                
                if (flist.Length != 0)
                {
                    // The wait cursor is reset by UpdateFromSqlLiteFile's finally block.
                    this.Cursor = Cursors.WaitCursor;
                    // First pass: each file is imported in turn. Its errors are swallowed so one
                    // bad file does not block the others.
                    foreach (string f in flist)
                    {
                        try
                        {
                            UpdateFromSqlLiteFile(f, DeviceName);
                        }
                        catch { }
                    }
                    // Second pass: files are deleted only after all of them have been imported,
                    // and each is deleted whether or not its import succeeded.
                    foreach (string f in flist)
                    {
                        try
                        {

                            // Forcing a collection and running pending finalizers releases any
                            // objects still holding a .db file open, so File.Delete does not fail
                            // because the file is in use.
                            GC.Collect();
                            GC.WaitForPendingFinalizers();
                            System.IO.File.Delete(f);
                        }
                        catch { }
                    }
                }
                
            }
            catch
            {
                // Reached when GetFiles throws, for example on a folder the process cannot read.
                this.Cursor = Cursors.Arrow;
                Validation.v.MsgBox("Access Denied of path " + SqlLiteExportFilePath);
            }
        }

        /// <summary>
        /// Import button handler. When a settings row exists with IsDeliveryEsign = 1, it imports
        /// from the configured devices. With no settings row at all, it imports one file the user
        /// chooses.
        /// </summary>
        private void btnGetFrmMoblie_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    DataTable dtEsignImportPath = new DataTable();
                    // The isnull defaults turn missing paths into "" and missing types into 0, so
                    // the comparisons below never see DBNull. The EsignExportPath column serves as
                    // device A's path.
                    dtEsignImportPath = GARLADOR.BLL.DB.GetData("select top 1 isnull(IsDeliveryEsign,0) as 'IsDeliveryEsign', isnull(EsignImportPath,'') as 'EsignImportPath', isnull(EsignExportPath,'') as 'EsignExportPath', isnull(DeliveryDeviceBExportPath,'') as 'DeliveryDeviceBExportPath', isnull(DeliveryDeviceCExportPath,'') as 'DeliveryDeviceCExportPath', isnull(DeliveryDeviceDExportPath,'') as 'DeliveryDeviceDExportPath', isnull(DeviceAType,0) DeviceAType,isnull(DeviceBType,0) DeviceBType, isnull(DeviceCType,0) DeviceCType,isnull(DeviceDType,0) DeviceDType from RX_Miscellaneous");
                                        
                    if (dtEsignImportPath.Rows.Count > 0)
                    {
                        // When a settings row exists but IsDeliveryEsign is not "1", the click
                        // does nothing.
                        if (dtEsignImportPath.Rows[0]["IsDeliveryEsign"].ToString().Trim() == "1")
                        {
                            string DeviceA = dtEsignImportPath.Rows[0]["EsignExportPath"].ToString().Trim();
                            string DeviceB = dtEsignImportPath.Rows[0]["DeliveryDeviceBExportPath"].ToString().Trim();
                            string DeviceC = dtEsignImportPath.Rows[0]["DeliveryDeviceCExportPath"].ToString().Trim();
                            string DeviceD = dtEsignImportPath.Rows[0]["DeliveryDeviceDExportPath"].ToString().Trim();
                            string DeviceAType = dtEsignImportPath.Rows[0]["DeviceAType"].ToString().Trim();
                            string DeviceBType = dtEsignImportPath.Rows[0]["DeviceBType"].ToString().Trim();
                            string DeviceCType = dtEsignImportPath.Rows[0]["DeviceCType"].ToString().Trim();
                            string DeviceDType = dtEsignImportPath.Rows[0]["DeviceDType"].ToString().Trim();
                            GetDataExportPathFromDeliveryDevice(DeviceA, DeviceB, DeviceC, DeviceD, DeviceAType, DeviceBType, DeviceCType, DeviceDType);
                        }
                    }
                    else
                    {
                        // Manual mode, used only when RX_Miscellaneous returned no row.
                        System.Windows.Forms.OpenFileDialog oFD = new System.Windows.Forms.OpenFileDialog();
                        oFD.InitialDirectory = "C:\\BelmeRix";
                        oFD.Title = "Select Delivery Esign File........";
                        string SqlLitedbFilePath = "";
                        // Cancelling the dialog leaves the path empty, which ends the import with
                        // a message.
                        if (oFD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            SqlLitedbFilePath = oFD.FileName;
                        if (SqlLitedbFilePath == String.Empty || SqlLitedbFilePath == "")
                        {
                            Validation.v.MsgBox("File Not Found in directory...");
                            return;
                        }
                        this.Cursor = Cursors.WaitCursor;
                        try
                        {
                            // The fixed label "Manual file selected" appears in the summary header
                            // in place of a device letter.
                            UpdateFromSqlLiteFile(SqlLitedbFilePath, "Manual file selected");
                        }
                        catch { }
                        try
                        {
                            // The chosen file is deleted after the import whether or not the
                            // import succeeded. A failed delete asks the user to remove the file
                            // by hand.
                            System.IO.File.Delete(SqlLitedbFilePath);
                        }
                        catch (System.Exception ex)
                        {
                            this.Cursor = Cursors.Arrow;
                            Validation.v.MsgBox(ex.Message + "\r\n\r\n File can not deleted.\r\n Please Remove it manually.");
                        }
                    }

                    this.Cursor = Cursors.Arrow;

                }
                catch (System.Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "btnGetFrmMoblie_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName);
                    Validation.v.MsgBox(ex.Message);
                }
            }
            finally
            {
                // Restores the normal cursor on every exit path, including the early return after
                // a cancelled dialog.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Reads the delivered rows of one SQLite export, then handles each row. For a row with a
        /// signature, it saves the image, updates rx_process, notifies the external dispense-status
        /// API, and adds a "Delivered by" history entry. It finishes by recording payments and
        /// showing a summary grid for the file.
        /// </summary>
        private void UpdateFromSqlLiteFile(string SqlLitedbFilePath, string DeviceName)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Null means the file could not be opened or read, and getDataFromSqlLite has
                // already passed its error message on.
                DataTable dt = getDataFromSqlLite(SqlLitedbFilePath);
                if (dt == null)
                {
                    Validation.v.MsgBox("Sql Lite DB file is damaged, unable to read file data");
                    return;
                }
                if (dt.Rows.Count > 0)
                {
                    String Driver_Name = "";
                    String NewFile = "";
                    String driverIdvalue = "";
                    String DriverName = "";
                    DataTable dtDriver = new DataTable();
                    DataTable dtDeliveryHistory = new DataTable();
                    // Comma-separated list of every rx id updated from this file, used for the API
                    // call, payment reconciliation and the decision to show the summary.
                    string AllRxId = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            // Cleared for each row, so the driver name lookup below runs again for
                            // every row.
                            Driver_Name = "";
                            NewFile = "";
                            long rxRecordId;
                            // The rx id must parse as a whole number, because it is concatenated
                            // into the where clauses below. A row that fails the parse throws, is
                            // recorded by the row catch, and is skipped.
                            if (!long.TryParse(dr["rxID"].ToString().Trim(), out rxRecordId))
                                throw new FormatException("Invalid rxID value: " + dr["rxID"].ToString().Trim());
                            string rxIdValue = rxRecordId.ToString();
                            byte[] sign = null;
                            // A DBNull Sign value makes this cast throw, and that row is recorded
                            // and skipped. A zero-length signature skips the row without any
                            // update.
                            sign = (byte[])dr["Sign"];
                            if (sign.Length != 0)
                            {
                                // A new unique integer becomes the image file name, and rx_process
                                // stores it without the ".jpg" extension.
                                NewFile = ClsGeneral.GenerateUniqueIntegerID().ToString();

                                System.Drawing.Image img;
                                MemoryStream mStream = new MemoryStream(sign, 0, sign.Length);
                                mStream.Write(sign, 0, sign.Length);
                                img = System.Drawing.Image.FromStream(mStream);
                                
                                // The image folder comes from GlobalVariables and is created on
                                // first use.
                                string localDestnDir = GlobalData.GlobalVariables.EsignImagePath;
                                string f1 = localDestnDir + "//" + NewFile + ".jpg";
                                if (!System.IO.Directory.Exists(localDestnDir))
                                {
                                    System.IO.Directory.CreateDirectory(localDestnDir);
                                }
                                img.Save(f1, System.Drawing.Imaging.ImageFormat.Jpeg);
                                try
                                {
                                    driverIdvalue = dr["DriverID"].ToString().Replace("'", "").Trim();
                                    // The full update sets Dispense_Status 3 and IsEsigned 1,
                                    // uppercases the recipient, and copies the driver and payment
                                    // fields. When the file had no PaymentType or PaymentAmount
                                    // column, reading those fields throws here, and the catch
                                    // below applies the shorter update.
                                    GARLADOR.BLL.DB.GetData("update rx_process set nimblerx=0,DriverID='" + driverIdvalue + "', ReceipentName='" + dr["Recipient"].ToString().Replace("'", "").ToUpper().Trim() + "', Dispense_Status=3, EsignImage='" + NewFile + "',IsEsigned=1, PickupDate= '" + @dr["Delivered_Date_Time"].ToString().Replace("'", "").Trim() + "',PaymentType='" + @dr["PaymentType"].ToString().Trim().Replace("'", "''") + "',PaymentAmount='" + @dr["PaymentAmount"].ToString().Trim().Replace("'", "''") + "' where recordid=" + rxIdValue);

                                    if (AllRxId.Trim() == "") AllRxId = rxIdValue;
                                    else
                                        AllRxId = AllRxId + "," + rxIdValue;

                                    // Called once per row with the whole list built so far. For
                                    // example, after rows 101 and 102 the second call receives
                                    // "101,102".
                                    new BelmeRix.AlbenorAPI().UpdateRxDispenseStatusToKarePortal(AllRxId);
                                    try
                                    {
                                        try
                                        {
                                            // Always true here, because Driver_Name is cleared at
                                            // the start of each row.
                                            if (Driver_Name.Trim() == "")
                                            {
                                                dtDriver = GARLADOR.BLL.DB.GetData("select DriverName from RX_DeliveryDriver where RecordID='" + driverIdvalue + "'");
                                                if (dtDriver.Rows.Count > 0)
                                                    Driver_Name = dtDriver.Rows[0]["DriverName"].ToString().Replace("'", "").ToUpper().Trim();
                                                else
                                                    Driver_Name = "";
                                            }
                                        }
                                        catch { }

                                        // TransID 35 history entries are matched on rx id and the
                                        // exact "Delivered by - <name>" text, so importing the
                                        // same file again does not add a second entry for the same
                                        // driver.
                                        dtDeliveryHistory = GARLADOR.BLL.DB.GetData("select * from ttransactions where TransID='35' and RefID='" + rxIdValue + "' and [Desc]='Delivered by - " + Driver_Name + "'");
                                        if (dtDeliveryHistory.Rows.Count <= 0)
                                        {
                                            // The row is inserted only when no matching entry
                                            // exists. Both RPH_RecordID columns take the current
                                            // GlobalVariables value.
                                            GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID)  values(35,convert(bigint,'" + rxIdValue + "') ,'Delivered by - " + Driver_Name + "',getdate(),'" + GlobalVariables.RPH_RecordID + "','" + GlobalVariables.RPH_RecordID + "')");
                                        }
                                    }
                                    catch { }
                                }
                                catch
                                {
                                    // Any exception in the block above lands here, including one
                                    // from the API call after the full update already ran. This
                                    // update leaves out DriverID, nimblerx and the payment fields,
                                    // and still adds the rx id to the list.
                                    GARLADOR.BLL.DB.GetData("update rx_process set ReceipentName='" + dr["Recipient"].ToString().Replace("'", "").ToUpper().Trim() + "', Dispense_Status=3, EsignImage='" + NewFile + "',IsEsigned=1, PickupDate= '" + @dr["Delivered_Date_Time"].ToString().Replace("'", "").Trim() + "' where recordid=" + rxIdValue);
                                    if (AllRxId.Trim() == "") AllRxId = rxIdValue;
                                    else
                                        AllRxId = AllRxId + "," + rxIdValue;
                                }
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // A failing row is recorded and the loop moves on to the next row.
                            GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "UpdateFromSqlLiteFile -  foreach (DataRow dr in dt.Rows)", ex.Message, ex,
                                   GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                   GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                   GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    if (AllRxId.Trim() != "")
                    {
                        // Payment reconciliation runs once for all rx ids updated from this file.
                        AddDliveryReconcileinWebMode(AllRxId.Trim());

                        using (BelmeRix.TransferIn.ShowTransfereLog oShowTransfereLog = new BelmeRix.TransferIn.ShowTransfereLog())
                        {
                            // The summary shows every delivered row read from the file, including
                            // rows skipped above, sorted by patient name.
                            DataView dv = dt.DefaultView;
                            dv.Sort = "Patient_Name asc";
                            dt = dv.ToTable();
                            ClsGeneral.MDIFormSetting(oShowTransfereLog);
                            oShowTransfereLog.FormBorderStyle = FormBorderStyle.None;
                            oShowTransfereLog.dgvShowLogDetails.DataSource = dt;
                            oShowTransfereLog.FromWhichForm = "SmartDeliveryDataImport";
                            oShowTransfereLog.lblHeader.Text = "Delivered rx summary updated from e-delivery device " + DeviceName.ToUpper() + " : ";
                            ClsGeneral.BackGroundPopup(oShowTransfereLog);
                        }
                    }
                }
                else
                {
                    // The file opened but held no rows with status "delivered".
                    Validation.v.MsgBox("No Data found.");
                }
            }
            catch (System.Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "UpdateFromSqlLiteFile", ex.Message, ex,
                   GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                   GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                   GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Adds Rx_DeliveryReconcile rows for the payments recorded on the given rx_process
        /// records. RxID must be a comma-separated list of numeric ids, because it is placed
        /// straight into an "in (...)" clause. Every error is swallowed.
        /// </summary>
        public void AddDliveryReconcileinWebMode(string RxID)
        {
            try
            {
                string PayType = "";
                string PayAmount = "";
                string DriverId = "";
                string PaymentType = "";
                string PayMode = "";


                DataTable dtPayment = new DataTable();
                // Distinct over the five columns means several rxs with the same patient, driver,
                // payment and pickup date produce only one reconcile row.
                DataTable dtDeliveryHistory = GARLADOR.BLL.DB.GetData("select distinct PatientID,DriverID,PaymentType,PaymentAmount,PickupDate from rx_process where Recordid in (" + RxID + ")");
                if (dtDeliveryHistory.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtDeliveryHistory.Rows)
                    {
                        try
                        {
                            PaymentType = "";
                            PayMode = "";
                            PayAmount = dr["PaymentAmount"].ToString().Trim();
                            // The payment type is normalised by removing spaces and lowercasing,
                            // so "Credit Card" becomes "creditcard". It is matched against
                            // pos_paymenttype using the same normalisation.
                            PayType = dr["PaymentType"].ToString().Replace(" ", "").ToLower().Trim();
                            PaymentType = dr["PatientID"].ToString().Trim();
                            DriverId = dr["DriverID"].ToString().Trim();
                            PayMode = PayType;


                            if (PayType == "") continue;
                            if (PayAmount == "") continue;
                            // DBNull converts to "", so these checks add skipping of the literal
                            // text "null". A row with no payment type or amount gets no reconcile
                            // entry.
                            if (PayType.ToLower().Trim() == "null" || PayType.Trim() == "") continue;
                            if (PayAmount.ToLower().Trim() == "null" || PayAmount.Trim() == "") continue;

                            // A missing driver is stored as 0.
                            if (DriverId.Trim() == "") DriverId = "0";
                            DriverId = DriverId.Replace("'", "").Trim();

                            dtPayment = GARLADOR.BLL.DB.GetData("select ID from pos_paymenttype where lower(replace(type,' ',''))='" + PayType.Replace("'", "''") + "'");
                            // An unmatched payment type falls back to ID "1".
                            if (dtPayment.Rows.Count > 0)
                                PayType = dtPayment.Rows[0]["ID"].ToString().Trim();
                            else
                                PayType = "1";

                            PayType = PayType.Replace("'", "").Trim();
                            PayAmount = PayAmount.Replace("'", "").Trim();
                            DataTable dt = new DataTable();
                            // The RxID column receives the whole comma-separated list, not just
                            // this row's rx. The Remark carries the pickup date, and CreatedBy is
                            // LoggedInUserID.
                            dt = GARLADOR.BLL.DB.GetData("insert into Rx_DeliveryReconcile(RxID,PatientID,DriverID,PayMode,PayAmount,Remark,CreatedBy,CreatedDate) values('" + RxID + "','" + dr["PatientID"].ToString().Trim() + "','" + DriverId + "','" + PayType + "','" + PayAmount + "','Delivery Payment From E-Delivery App Date " + dr["PickupDate"].ToString().Replace("'", "").Trim() + "','" + GlobalVariables.LoggedInUserID + "',getdate());select scope_identity();");
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns a one-row, one-column table holding the number of rows in deliveryLog, or null
        /// after reporting the error.
        /// </summary>
        public DataTable getDataCountFromSqlLite(string SqlLitedbFilePath)
        {
            try
            {
                // New=False opens the existing file instead of creating an empty database at that
                // path.
                SQLiteConnection con = new SQLiteConnection("Data Source=" + SqlLitedbFilePath + ";Version=3;New=False;Compress=True;");
                SQLiteCommand cmd;
                SQLiteDataAdapter da;

                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                con.Open();
                cmd = con.CreateCommand();
                {
                    string sql = "select count(*) from deliveryLog";
                    da = new SQLiteDataAdapter(sql, con);
                    ds.Reset();
                    da.Fill(ds);
                }
                con.Close();
                return ds.Tables[0];
            }
            catch (System.Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "btnGetFrmMoblie_Click", ex.Message, ex,
                   GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                   GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                   GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the delivered rows of deliveryLog as a DataTable, or null after passing the
        /// error message on and recording it.
        /// </summary>
        public DataTable getDataFromSqlLite(string SqlLitedbFilePath)
        {
            try
            {
                SQLiteConnection con = new SQLiteConnection("Data Source=" + SqlLitedbFilePath + ";Version=3;New=False;Compress=True;");
                SQLiteCommand cmd;
                SQLiteDataAdapter da;

                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                con.Open();
                cmd = con.CreateCommand();
                {
                    try
                    {
                        // Status is compared in lower case, so "Delivered" and "DELIVERED" both
                        // match.
                        string sql = "select DriverID,recordId,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient, [Sign] as 'Sign',RxID,PatientID,NurshingHomeID,Delivered_Date_Time,PaymentType,PaymentAmount from deliveryLog where lower(Status) = 'delivered'";
                        da = new SQLiteDataAdapter(sql, con);
                        ds.Reset();
                        da.Fill(ds);
                    }
                    catch
                    {
                        // When the first query fails, for example because deliveryLog has no
                        // PaymentType or PaymentAmount column, the query is retried without them.
                        // The rows then lack those columns, which sends UpdateFromSqlLiteFile to
                        // its shorter update.
                        string sql = "select DriverID,recordId,RxNumber,Fill_Date,Patient_Name,Address,Nursing_Home_Name,Drug,Status,Recipient, [Sign] as 'Sign',RxID,PatientID,NurshingHomeID,Delivered_Date_Time from deliveryLog where lower(Status) = 'delivered'";
                        da = new SQLiteDataAdapter(sql, con);
                        ds.Reset();
                        da.Fill(ds);
                    }
                }
                con.Close();
                // Fill put the single result set into the first table of the DataSet.
                return ds.Tables[0];
            }
            catch (System.Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "btnGetFrmMoblie_Click", ex.Message, ex,
                   GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                   GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                   GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return null;
            }
        }

        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter (carriage return) key, which moves focus on to
            // cmbDrugType.
            if (e.KeyChar == 13)
            {
                cmbDrugType.Focus();
                cmbDrugType.Select();
            }
        }
    
    }
}
