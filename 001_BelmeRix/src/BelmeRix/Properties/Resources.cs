/*
 * Serves the screens' images and window icon as static properties. Every bitmap property calls
 * Blank, so each read builds a new 16×16 transparent bitmap that belongs to the caller, and
 * nothing here keeps or disposes it. The icon property hands out a clone of the system application
 * icon. The picture a name suggests plays no part: all bitmaps come out identical.
 */
using System.Drawing;

namespace BelmeRix.Properties
{
    /// <summary>
    /// The pictures the screens show. Their image files are not among the program's files, so each
    /// is a small blank placeholder (a new one on each read, as resources are), and the window icon
    /// is the system's application icon.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Builds a bitmap of the given size with every pixel cleared to transparent. Only the
        /// Graphics is disposed here; the bitmap is returned live, so its GDI+ handle stays with
        /// the caller.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // A new Bitmap(width, height) uses 32bpp ARGB by default, so clearing to
                // Transparent sets each pixel's alpha to zero instead of painting it black.
                g.Clear(Color.Transparent);
            }
            return bmp;
        }

        internal static Icon logo
        {
            // SystemIcons.Application returns a shared cached icon, so a clone is returned
            // instead; a caller can then dispose or change its copy without touching the shared
            // one.
            get { return (Icon)SystemIcons.Application.Clone(); }
        }

        /// <summary>
        /// This getter and each one below allocate on every read. For example, Resources.Remarks ==
        /// Resources.Remarks is false, because the two reads are different objects. A property read
        /// inside a loop creates a new bitmap each time.
        /// </summary>
        internal static Bitmap Remarks
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap Right1
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap _180_hover
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap _180_normal
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap _270_hover
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap _270_normal
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap _90_hover
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap _90_normal
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap amountadjusted
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap checkmark
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap defaultpopup
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap delete
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap itemdetails
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap left1
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap left_arrow
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap logo1
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap newpopup
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap noDrugImage
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap noImage
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap noRxImage
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap noSign
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap panel_blue
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap silver_left_nav_active
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap silver_leftarrow
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap silver_rightarrow
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap silver_searchicon
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap silver_small_button
        {
            get { return Blank(16, 16); }
        }

        internal static Bitmap surescriptsaddprescriber
        {
            get { return Blank(16, 16); }
        }
    }
}
