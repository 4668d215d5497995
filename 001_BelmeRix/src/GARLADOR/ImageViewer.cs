using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Shows a scanned image (the file ImagePath, or an image put in PictureBox) fitted to the
    /// window. The callers' record ids (patient master, Rx, fax) and flags ride along with it.
    /// </summary>
    public class ImageViewer : Form
    {
        public PictureBox PictureBox = new PictureBox();

        public string ImagePath = "";
        public string ImageName = "";
        public bool IsFromPatMasterImage;
        public string recordidfromPatMaster = "";
        public string recordidfromRx = "";
        public string FaxRecodID = "";
        public bool isStartScan;
        public bool ShippingLabel;

        public ImageViewer()
        {
            Text = "Image Viewer";
            ClientSize = new Size(800, 600);
            PictureBox.Name = "PictureBox";
            PictureBox.Dock = DockStyle.Fill;
            PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            Controls.Add(PictureBox);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ImagePath != "" && File.Exists(ImagePath))
            {
                // Read through a copy so the file stays free to be moved or deleted.
                using (Image img = Image.FromFile(ImagePath))
                {
                    PictureBox.Image = new Bitmap(img);
                }
            }
        }
    }
}
