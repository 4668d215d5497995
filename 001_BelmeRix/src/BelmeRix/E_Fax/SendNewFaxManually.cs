/*
 * Adds a Browse button to the inherited fax-forwarding form, so the user can pick a PDF or image
 * file to send; the chosen path is stored in strImagePath and a small preview is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.E_Fax
{
    /// <summary>A new fax sent by hand: the user picks its file, then sends it as ForwardEmailFax does.</summary>
    public partial class SendNewFaxManually : ForwardEmailFax
    {
        public SendNewFaxManually()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Fax |*.pdf;*.tif;*.tiff;*.gif;*.jpg;*.jpeg;*.png;*.bmp";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    strImagePath = dlg.FileName;
                    try
                    {
                        // Image.FromFile throws OutOfMemoryException for a file GDI+ cannot
                        // decode, such as a PDF. In that case the path stays set and only the
                        // preview is cleared.
                        pictureBox1.Image = Image.FromFile(strImagePath).GetThumbnailImage(100, 120, null, IntPtr.Zero);
                    }
                    catch (OutOfMemoryException)
                    {
                        pictureBox1.Image = null;
                    }
                }
            }
        }
    }
}
