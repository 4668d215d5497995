// Helper of the stand-ins (not a library of its own): writes plain text as a PDF through PDFsharp.
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using PdfSharp.Snippets.Font;

namespace Stubs
{
    internal static class TextPdf
    {
        /// <summary>Mono has no Windows fonts: PDFsharp takes the fonts its own package ships.</summary>
        internal static void UseShippedFonts()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new FailsafeFontResolver();
        }

        internal static void Write(string text, Stream stream)
        {
            UseShippedFonts();
            var doc = new PdfDocument();
            var font = new XFont("Arial", 9);
            var lines = text.Split('\n');
            int i = 0;
            do
            {
                var page = doc.AddPage();
                using (var gfx = XGraphics.FromPdfPage(page))
                {
                    for (double y = 40; i < lines.Length && y < page.Height.Point - 40; y += 12)
                        gfx.DrawString(lines[i++].Replace('\t', ' '), font, XBrushes.Black, 40, y);
                }
            }
            while (i < lines.Length);
            doc.Save(stream, false);
        }
    }
}
