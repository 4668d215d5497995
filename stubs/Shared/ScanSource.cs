// Helper of the device stand-ins (scanner, camera): a scan or a camera frame is read from an image file.
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace Stubs
{
    internal static class ScanSource
    {
        /// <summary>The image file named by the appSetting "ScanImageFile", else the one the user picks (null when none is picked).</summary>
        internal static Bitmap Read()
        {
            string file = ConfigurationManager.AppSettings["ScanImageFile"];
            if (string.IsNullOrEmpty(file))
            {
                using (var dialog = new OpenFileDialog { Title = "Scan: choose an image file", Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff;*.gif|All files|*.*" })
                {
                    if (dialog.ShowDialog() != DialogResult.OK)
                        return null;
                    file = dialog.FileName;
                }
            }
            using (var image = Image.FromFile(file))
                return new Bitmap(image);
        }
    }
}
