// Stands in for EnterpriseDT's edtFTPnet (not served by any registry): the FTP calls the program makes,
// handed on to FluentFTP. The appSetting "FtpServerAddress", when set, takes the place of the address
// the code names (so no run reaches a fixed outside address).
using System.Configuration;
using FluentFTP;

namespace EnterpriseDT.Net.Ftp
{
    public class FTPConnection
    {
        private FtpClient client;

        public string ServerAddress { get; set; }
        public int ServerPort { get; set; } = 21;
        public string UserName { get; set; }
        public string Password { get; set; }

        public void Connect()
        {
            string host = ConfigurationManager.AppSettings["FtpServerAddress"];
            client = new FtpClient(string.IsNullOrEmpty(host) ? ServerAddress : host, UserName, Password, ServerPort);
            client.Connect();
        }

        public void UploadFile(string localPath, string remoteFile)
        {
            client.UploadFile(localPath, remoteFile, FtpRemoteExists.Overwrite, true);
        }

        public void Close()
        {
            client?.Disconnect();
            client?.Dispose();
            client = null;
        }
    }
}
