/*
 * Browse loads a chosen image into pictureBox1 and remembers its path. Attach requires that path,
 * then saves the shown image once as a JPEG named by a fresh unique key. After that, Attach
 * appends the key to each listed Rx's PaperSignature, so every Rx in RxID shares one file. Errors
 * are logged and shown, and the form stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.E_Fax
{
    /// <summary>
    /// Attaches a scanned paper signature (a signed delivery log) to the Rx# in RxID (a comma
    /// list): the picture is kept as EsignImagePath\name.jpg and name is added to each Rx's
    /// RX_Process.PaperSignature, the comma list the dispense status report prints from.
    /// </summary>
    public partial class AttachPaperSignature : Form
    {
        public string RxID = "";
        /// <summary>
        /// Empty until Browse succeeds; Attach refuses to run while it is empty.
        /// </summary>
        private string imagePath = "";

        public AttachPaperSignature()
        {
            InitializeComponent();
        }

        private void AttachPaperSignature_Load(object sender, EventArgs e)
        {
            lblRx.Text = "Rx : " + RxID;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Image |*.tif;*.tiff;*.gif;*.jpg;*.jpeg;*.png;*.bmp";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    imagePath = dlg.FileName;
                    // Whatever the source format (tif, png, bmp), the shown image is re-encoded as
                    // JPEG when saved.
                    pictureBox1.Image = Image.FromFile(imagePath);
                }
            }
        }

        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                if (imagePath == "")
                {
                    Validation.v.MsgBox("Please select the paper signature..!!");
                    return;
                }
                // One key per attach, used both as the file name and as the value written to each
                // row.
                string name = DB.GetUniqueKey();
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(GlobalVariables.EsignImagePath);
                pictureBox1.Image.Save(Path.Combine(GlobalVariables.EsignImagePath, name + ".jpg"), ImageFormat.Jpeg);
                // RemoveEmptyEntries skips blanks, so "101,,102," yields 101 and 102. A
                // non-numeric entry throws after the image is saved and after the earlier rows are
                // updated.
                foreach (string rx in RxID.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // An empty or null PaperSignature takes the name alone; otherwise the name is
                    // appended after a comma. For example, "K1" becomes "K1,K2".
                    SqlCommand cmd = new SqlCommand("update RX_Process set PaperSignature = case isnull(PaperSignature,'') when '' then @Name else PaperSignature + ',' + @Name end where RecordID = @RxID");
                    cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = name;
                    cmd.Parameters.Add("@RxID", SqlDbType.BigInt).Value = Convert.ToInt64(rx.Trim());
                    DB.GetData(cmd);
                }
                Validation.v.MsgBox("Paper signature attached..!!");
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AttachPaperSignature", "btnAttach_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
