// Stands in for Microsoft Word's interop library (a host program; there is no Word here): a document
// opened through it has one page, whose picture shows the text written into its range.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        bool Visible { get; set; }
        Documents Documents { get; }
        void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument);
    }

    public class ApplicationClass : Application
    {
        public bool Visible { get; set; }
        public Documents Documents { get; } = new Documents();

        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
        }
    }

    public class Documents
    {
        public Document Open(ref object fileName, ref object confirmConversions, ref object readOnly, ref object addToRecentFiles,
            ref object passwordDocument, ref object passwordTemplate, ref object revert, ref object writePasswordDocument,
            ref object writePasswordTemplate, ref object format, ref object encoding, ref object visible,
            ref object openAndRepair, ref object documentDirection, ref object noEncodingDialog, ref object xmlTransform)
        {
            // Only checks that the file exists: its contents are not read, so the range starts
            // empty, unlike Word, which loads the document's text.
            if (!File.Exists((string)fileName))
                throw new FileNotFoundException("Word document not found", (string)fileName);
            return new Document();
        }
    }

    public class Document
    {
        private readonly Range range = new Range();

        public List<Window> Windows { get; }

        public Document()
        {
            Windows = new List<Window> { new Window(range) };
        }

        public void Activate()
        {
        }

        /// <summary>
        /// start and end are ignored: the one range of the whole document is returned, where Word
        /// gives the span between those positions.
        /// </summary>
        public Range Range(ref object start, ref object end)
        {
            return range;
        }

        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
        }
    }

    public class Font
    {
        public float Size { get; set; } = 11;
    }

    public class Range
    {
        public string Text { get; set; } = "";
        public Font Font { get; } = new Font();
    }

    public class Window
    {
        internal Window(Range range)
        {
            Panes = new List<Pane> { new Pane(range) };
        }

        public List<Pane> Panes { get; }
    }

    public class Pane
    {
        internal Pane(Range range)
        {
            Pages = new Pages(range);
        }

        public Pages Pages { get; }
    }

    public class Pages
    {
        private readonly Range range;

        internal Pages(Range range)
        {
            this.range = range;
        }

        /// <summary>
        /// Always one page, however much text the range holds.
        /// </summary>
        public int Count => 1;

        /// <summary>Pages are numbered from 1.</summary>
        public Page this[int index] => index == 1 ? new Page(range) : throw new System.ArgumentOutOfRangeException(nameof(index));
    }

    public class Page
    {
        private readonly Range range;

        internal Page(Range range)
        {
            this.range = range;
        }

        /// <summary>The page's picture (PNG bytes here, where Word gives an enhanced metafile).</summary>
        public object EnhMetaFileBits
        {
            get
            {
                using (var bitmap = new Bitmap(850, 1100))
                using (var gfx = Graphics.FromImage(bitmap))
                using (var font = new System.Drawing.Font(FontFamily.GenericSansSerif, range.Font.Size))
                using (var stream = new MemoryStream())
                {
                    gfx.Clear(Color.White);
                    gfx.DrawString(range.Text, font, Brushes.Black, new RectangleF(50, 50, 750, 1000));
                    bitmap.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }
}
