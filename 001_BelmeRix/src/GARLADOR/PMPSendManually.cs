/*
 * Lists the files in the fixed PDMP folder and uploads the one the user picks to the state server,
 * by SFTP when the PDMPUploadMethod setting says so and by FTP otherwise. Both upload methods read
 * host, folder and account from the first row of RX_PhrmRxProsessing through F. They return true
 * or false instead of throwing, and log any exception through Errorlog. They are public and take
 * the settings table as a parameter, so they do not depend on the form's list. Reports written to
 * PdmpDirectory by PMPAllRxIdRecord are the files this screen sends.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Sends PDMP report files to the state by hand, and the uploads the reports use: FTP to
    /// PMPFTPURL, or SFTP through WinSCP, with the account and folder of RX_PhrmRxProsessing.
    /// </summary>
    public class PMPSendManually : Form
    {
        /// <summary>
        /// The folder ends in a backslash because file names are added to it by plain
        /// concatenation.
        /// </summary>
        public const string PdmpDirectory = @"C:\PDMP\";
        readonly ListBox lstFiles = new ListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(460, 300) };
        readonly Button btnUpload = new Button { Location = new System.Drawing.Point(316, 320), Size = new System.Drawing.Size(75, 28), Text = "&Upload" };
        readonly Button btnClose = new Button { Location = new System.Drawing.Point(397, 320), Size = new System.Drawing.Size(75, 28), Text = "&Close" };

        public PMPSendManually()
        {
            this.ClientSize = new System.Drawing.Size(484, 360);
            this.Controls.AddRange(new Control[] { lstFiles, btnUpload, btnClose });
            this.Text = "Send PDMP Report";
            // The list holds only the file names, without the folder, and stays empty when the
            // folder does not exist. It is filled once, on Load, so files written later show up
            // only after the form is reopened.
            this.Load += (s, e) => lstFiles.DataSource = Directory.Exists(PdmpDirectory) ? Directory.GetFiles(PdmpDirectory).Select(Path.GetFileName).ToList() : null;
            btnClose.Click += (s, e) => this.Close();
            btnUpload.Click += btnUpload_Click;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected file or without a settings row.
            if (lstFiles.SelectedItem == null) return;
            string name = lstFiles.SelectedItem.ToString();
            DataTable data = GARLADOR.BLL.DB.GetData("select top 1 * from RX_PhrmRxProsessing");
            if (data.Rows.Count == 0) return;
            // Any method other than "SFTP" (case and surrounding spaces ignored), including an
            // empty one, goes by FTP.
            bool sent = data.Rows[0]["PDMPUploadMethod"].ToString().ToUpper().Trim() == "SFTP"
                ? UploadSFTPPdmpReport(PdmpDirectory + name, data)
                : Upload_FTP_PdmpReport(PdmpDirectory + name, name, data);
            MessageBox.Show(sent ? "PDMP file '" + name + "' uploaded." : "PDMP file '" + name + "' could not be uploaded.", this.Text);
        }

        /// <summary>
        /// Returns the trimmed value from the first row, or "" when the column does not exist, so a
        /// missing setting acts as empty. The caller must make sure the table has a row.
        /// </summary>
        static string F(DataTable data, string column)
        {
            return data.Columns.Contains(column) ? data.Rows[0][column].ToString().Trim() : "";
        }

        /// <summary>Puts the file on the state's FTP server (PMPFTPURL, into PDMPUploadDir).</summary>
        public bool Upload_FTP_PdmpReport(string path, string fileName, DataTable data)
        {
            try
            {
                string host = F(data, "PMPFTPURL").Replace("ftp://", "").TrimEnd('/');
                string dir = F(data, "PDMPUploadDir").Trim('/');
                var request = (FtpWebRequest)WebRequest.Create("ftp://" + host + "/" + (dir == "" ? "" : dir + "/") + fileName);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(F(data, "FTPUserName"), F(data, "FTPPassword"));
                // The whole file is read into memory and written to the request stream in one
                // call.
                byte[] bytes = File.ReadAllBytes(path);
                using (Stream s = request.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
                // Status ClosingData (226) or FileActionOK (250) counts as success, and any other
                // status returns false.
                using (var response = (FtpWebResponse)request.GetResponse()) return response.StatusCode == FtpStatusCode.ClosingData || response.StatusCode == FtpStatusCode.FileActionOK;
            }
            catch (Exception ex)
            {
                // The exception is logged and turned into false, so the caller shows its "could
                // not be uploaded" message.
                GARLADOR.BLL.Errorlog.WriteError("PMPSendManually", "Upload_FTP_PdmpReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName);
                return false;
            }
        }

        /// <summary>Puts the file on the state's SFTP server through WinSCP (PDMPWinSCPPath); exit code 0 is success.</summary>
        public bool UploadSFTPPdmpReport(string path, DataTable data)
        {
            try
            {
                string winscp = F(data, "PDMPWinSCPPath");
                // The WinSCP folder comes from the settings row, then from the app config, then
                // from a fixed default. winscp.com is the console form that takes commands on
                // standard input.
                if (winscp == "") winscp = ConfigurationManager.AppSettings["PDMPWinSCPPath"] ?? @"C:\BelmeRix\winscp554";
                var p = new System.Diagnostics.Process();
                p.StartInfo.FileName = Path.Combine(winscp, "winscp.com");
                // UseShellExecute must be false for the stream redirection below to work.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                // Batch mode keeps WinSCP from waiting for answers to prompts, and confirm off
                // skips confirmations such as overwrite.
                p.StandardInput.WriteLine("option batch on");
                p.StandardInput.WriteLine("option confirm off");
                p.StandardInput.WriteLine("open sftp://" + Uri.EscapeDataString(F(data, "FTPUserName")) + ":" + Uri.EscapeDataString(F(data, "FTPPassword")) + "@" + F(data, "PMPFTPURL").Replace("sftp://", "").TrimEnd('/') + " -hostkey=*");
                if (F(data, "PDMPUploadDir") != "") p.StandardInput.WriteLine("cd " + F(data, "PDMPUploadDir"));
                p.StandardInput.WriteLine("put \"" + path + "\"");
                p.StandardInput.WriteLine("exit");
                // Closing standard input tells WinSCP that no more commands follow. The output is
                // read to the end before WaitForExit so a full output pipe cannot stall the child
                // process.
                p.StandardInput.Close();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode == 0;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PMPSendManually", "UploadSFTPPdmpReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName);
                return false;
            }
        }
    }
}
