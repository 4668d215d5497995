// Stands in for E-iceblue's Spire.PDF (not served by any registry): the calls the program makes
// (load, add pages, draw images, save, print, first page as a picture), handing the PDF work on to
// PDFsharp. PDFsharp does not render PDF pages: only what was drawn through this stand-in can be
// printed or turned into a picture; a loaded page prints as its file name and page number.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using Spire.Pdf.Graphics;

namespace Spire.License
{
    public static class LicenseProvider
    {
        /// <summary>
        /// The key is ignored in this stub; Spire.PDF registers it to lift the limits of its
        /// evaluation mode.
        /// </summary>
        public static void SetLicenseKey(string key)
        {
        }
    }
}

namespace Spire.Pdf
{
    public class PdfDocument : IDisposable
    {
        internal readonly PdfSharp.Pdf.PdfDocument Document = new PdfSharp.Pdf.PdfDocument();
        private string fileName;

        public PdfDocument()
        {
            Pages = new PdfPageCollection(this);
        }

        public PdfPageCollection Pages { get; }
        public PdfPageSettings PageSettings { get; } = new PdfPageSettings();
        public PdfPrintSettings PrintSettings { get; } = new PdfPrintSettings();

        public void LoadFromFile(string filename)
        {
            fileName = filename;
            using (var source = PdfReader.Open(filename, PdfDocumentOpenMode.Import))
            {
                foreach (var page in source.Pages)
                    Pages.Added(Document.AddPage(page));
            }
        }

        public void SaveToFile(string filename)
        {
            Document.Save(filename);
        }

        /// <summary>The page's picture: the last image drawn on it (PDFsharp cannot render a loaded page).</summary>
        public Image SaveAsImage(int pageIndex, PdfImageType type)
        {
            // The image type is ignored: a Bitmap copy comes back even for Metafile, for which
            // Spire.PDF returns a Metafile.
            var image = Pages[pageIndex].Images.Count > 0 ? Pages[pageIndex].Images[Pages[pageIndex].Images.Count - 1] : null;
            if (image == null)
                throw new NotSupportedException("PDF pages are not rendered here: " + fileName);
            return new Bitmap(image);
        }

        public void Print()
        {
            int index = 0;
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(PrintSettings.PrinterName))
                    doc.PrinterSettings.PrinterName = PrintSettings.PrinterName;
                doc.PrintPage += (s, e) =>
                {
                    var page = Pages[index++];
                    if (page.Images.Count == 0)
                        e.Graphics.DrawString(fileName + " page " + index, SystemFonts.DefaultFont, Brushes.Black, e.MarginBounds.Location);
                    // Every image drawn on the page is stretched over the printer's margin bounds,
                    // one on top of another, rather than placed where it was drawn, as Spire.PDF
                    // would print it.
                    foreach (var image in page.Images)
                        e.Graphics.DrawImage(image, e.MarginBounds);
                    e.HasMorePages = index < Pages.Count;
                };
                if (Pages.Count > 0)
                    doc.Print();
            }
        }

        public void Close()
        {
            Document.Close();
        }

        public void Dispose()
        {
            Document.Dispose();
        }
    }

    public class PdfPageSettings
    {
        public float Margins { get; private set; }

        public void SetMargins(float margin)
        {
            Margins = margin;
        }
    }

    public class PdfPrintSettings
    {
        public string PrinterName { get; set; }
    }

    public class PdfPageCollection
    {
        private readonly PdfDocument owner;
        private readonly List<PdfPageBase> pages = new List<PdfPageBase>();

        internal PdfPageCollection(PdfDocument owner)
        {
            this.owner = owner;
        }

        public int Count => pages.Count;

        public PdfPageBase this[int index] => pages[index];

        public PdfPageBase Add()
        {
            return Added(owner.Document.AddPage());
        }

        internal PdfPageBase Added(PdfSharp.Pdf.PdfPage page)
        {
            var result = new PdfPageBase(page, owner.PageSettings.Margins);
            pages.Add(result);
            return result;
        }
    }

    public class PdfPageBase
    {
        internal readonly List<Image> Images = new List<Image>();

        internal PdfPageBase(PdfSharp.Pdf.PdfPage page, float margin)
        {
            Canvas = new PdfCanvas(this, page, margin);
        }

        public PdfCanvas Canvas { get; }
    }

    public class PdfCanvas
    {
        private readonly PdfPageBase owner;
        private readonly PdfSharp.Pdf.PdfPage page;
        private readonly float margin;

        internal PdfCanvas(PdfPageBase owner, PdfSharp.Pdf.PdfPage page, float margin)
        {
            this.owner = owner;
            this.page = page;
            this.margin = margin;
        }

        public SizeF ClientSize => new SizeF((float)page.Width.Point - 2 * margin, (float)page.Height.Point - 2 * margin);

        public void DrawImage(PdfImage image, float x, float y, float width, float height)
        {
            owner.Images.Add(image.Image);
            using (var gfx = XGraphics.FromPdfPage(page))
            using (var png = new MemoryStream())
            {
                image.Image.Save(png, ImageFormat.Png);
                png.Position = 0;
                gfx.DrawImage(XImage.FromStream(png), margin + x, margin + y, width, height);
            }
        }
    }
}

namespace Spire.Pdf.Graphics
{
    public enum PdfImageType { Bitmap, Metafile }

    public class PdfImage
    {
        internal Image Image;

        public float Width => Image.Width;
        public float Height => Image.Height;

        public static PdfImage FromImage(Image image)
        {
            return new PdfImage { Image = image };
        }
    }
}
