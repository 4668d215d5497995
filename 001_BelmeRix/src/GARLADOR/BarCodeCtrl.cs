/*
 * Renders text as a Code 39 barcode on a control and can save the same drawing as a JPEG. Encode
 * turns the text into a list of element widths. Draw lays those widths across the control, with
 * bars on even positions, between an optional header line and an optional centred footer showing
 * the text. OnPaint and SaveImage share Draw, so the screen and the saved image match.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Draws a Code 39 barcode of BarCode, with HeaderText above and the code below when asked;
    /// SaveImage writes it as a JPEG of the control's size.
    /// </summary>
    public class BarCodeCtrl : Control
    {
        /// <summary>
        /// A 44-symbol character set; a character's index here selects its row in Patterns, so the
        /// two must stay in the same order.
        /// </summary>
        private const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. *$/+%";

        // Nine elements a character (bar, space, bar ...), 1 = wide.
        private static readonly string[] Patterns =
        {
            "000110100", "100100001", "001100001", "101100000", "000110001", "100110000", "001110000", "000100101",
            "100100100", "001100100", "100001001", "001001001", "101001000", "000011001", "100011000", "001011000",
            "000001101", "100001100", "001001100", "000011100", "100000011", "001000011", "101000010", "000010011",
            "100010010", "001010010", "000000111", "100000110", "001000110", "000010110", "110000001", "011000001",
            "111000000", "010010001", "110010000", "011010000", "010000101", "110000100", "011000100", "010010100",
            "010101000", "010100010", "010001010", "000101010"
        };

        public string BarCode { get; set; } = "";
        public string HeaderText { get; set; } = "";
        public int LeftMargin { get; set; }
        public int TopMargin { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }

        /// <summary>
        /// Default size is 300 by 62 on white.
        /// </summary>
        public BarCodeCtrl()
        {
            Size = new Size(300, 62);
            BackColor = Color.White;
        }

        /// <summary>
        /// The widths of the bars and spaces, start and stop '*' included; a narrow element is 1,
        /// a wide 3, and each character is followed by a narrow gap.
        /// </summary>
        public static int[] Encode(string code)
        {
            // Null is treated as empty, lower-case letters are upper-cased, and the text is framed
            // by '*' start and stop characters.
            string text = "*" + (code ?? "").ToUpper() + "*";
            // Ten slots per character: nine elements plus the narrow gap.
            int[] widths = new int[text.Length * 10];
            int n = 0;
            foreach (char c in text)
            {
                int i = Chars.IndexOf(c);
                if (i < 0)
                {
                    // Any character outside Chars throws, and the exception also escapes from
                    // OnPaint and SaveImage.
                    throw new ArgumentException("Code 39 cannot encode '" + c + "'");
                }
                foreach (char w in Patterns[i])
                {
                    widths[n++] = w == '1' ? 3 : 1;
                }
                // The gap keeps each character at ten elements, an even count, so every character
                // starts on an even index and Draw's even indexes are always bars.
                widths[n++] = 1;
            }
            // Drops the gap after the stop character: "A" becomes "*A*", fills 30 slots and
            // returns 29.
            Array.Resize(ref widths, n - 1);
            return widths;
        }

        private void Draw(Graphics g)
        {
            g.Clear(BackColor);
            int top = TopMargin, bottom = Height;
            if (ShowHeader && HeaderText != "")
            {
                g.DrawString(HeaderText, Font, Brushes.Black, LeftMargin, top);
                top += Font.Height;
            }
            if (ShowFooter)
            {
                bottom -= Font.Height;
                SizeF size = g.MeasureString(BarCode, Font);
                g.DrawString(BarCode, Font, Brushes.Black, (Width - size.Width) / 2, bottom);
            }
            int[] widths = Encode(BarCode);
            int total = 0;
            foreach (int w in widths)
            {
                total += w;
            }
            // Stretches the code to the width inside both margins, but never below one pixel per
            // unit, so a code too long for the control runs past its right edge.
            float unit = Math.Max(1f, (Width - 2 * LeftMargin) / (float)total);
            float x = LeftMargin;
            for (int i = 0; i < widths.Length; i++)
            {
                if (i % 2 == 0)
                {
                    // Bars fill from below the header to above the footer, at least one pixel
                    // high.
                    g.FillRectangle(Brushes.Black, x, top, widths[i] * unit, Math.Max(1, bottom - top));
                }
                x += widths[i] * unit;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics);
        }

        public void SaveImage(string file)
        {
            using (Bitmap bmp = new Bitmap(Width, Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    Draw(g);
                }
                bmp.Save(file, ImageFormat.Jpeg);
            }
        }
    }
}
