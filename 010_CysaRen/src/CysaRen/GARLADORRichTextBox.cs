using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CysaRen
{
    /// <summary>
    /// The rich text box of the drug education message; Print draws one page of its text.
    /// </summary>
    public class GARLADORRichTextBox : RichTextBox
    {
        /// <summary>
        /// Draws the text from charFrom up to charTo into the page's margins and returns the
        /// offset where the next page starts (charTo once all of it is drawn).
        /// </summary>
        public int Print(int charFrom, int charTo, PrintPageEventArgs e)
        {
            if (charFrom >= charTo || charFrom >= TextLength)
            {
                return charTo;
            }
            string text = Text.Substring(charFrom, System.Math.Min(charTo, TextLength) - charFrom);
            RectangleF area = e.MarginBounds;
            int fitted, lines;
            e.Graphics.MeasureString(text, Font, area.Size, StringFormat.GenericDefault, out fitted, out lines);
            e.Graphics.DrawString(text.Substring(0, fitted), Font, Brushes.Black, area, StringFormat.GenericDefault);
            return charFrom + System.Math.Max(fitted, 1);
        }
    }
}
