// Stands in for OnBarcode's barcode generator and reader (not served by any registry): the linear
// barcodes the program draws and the barcodes it reads from scanned pages, handed on to ZXing.Net.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace OnBarcode.Barcode
{
    public enum BarcodeType { CODE128, UPCA }

    public enum UnitOfMeasure { PIXEL, CM, INCH }

    public enum Rotate { Rotate0, Rotate90, Rotate180, Rotate270 }

    public class Linear
    {
        public string Data { get; set; }
        public BarcodeType Type { get; set; }
        public bool AddCheckSum { get; set; }
        public UnitOfMeasure UOM { get; set; }
        public float X { get; set; } = 1;
        public float Y { get; set; } = 60;
        public float LeftMargin { get; set; }
        public float RightMargin { get; set; }
        public float TopMargin { get; set; }
        public float BottomMargin { get; set; }
        public int Resolution { get; set; } = 72;
        public Rotate Rotate { get; set; }
        public bool ShowText { get; set; } = true;
        public bool ShowCheckSumChar { get; set; }
        public Font TextFont { get; set; }
        public float TextMargin { get; set; }
        public ImageFormat Format { get; set; } = ImageFormat.Png;

        /// <summary>The barcode as a picture (module width X and height Y in pixels).</summary>
        public Bitmap drawBarcode()
        {
            var writer = new BarcodeWriter
            {
                Format = Type == BarcodeType.UPCA ? BarcodeFormat.UPC_A : BarcodeFormat.CODE_128,
                Options = new EncodingOptions { Height = (int)Y, Margin = (int)LeftMargin, PureBarcode = !ShowText }
            };
            var drawn = writer.Write(Data);
            // A 32-bit copy, widened by the module width X (libgdiplus cannot rotate ZXing's 24-bit picture).
            var bitmap = new Bitmap((int)(drawn.Width * System.Math.Max(1, X)), drawn.Height, PixelFormat.Format32bppArgb);
            using (var gfx = Graphics.FromImage(bitmap))
            {
                gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                gfx.DrawImage(drawn, 0, 0, bitmap.Width, bitmap.Height);
            }
            drawn.Dispose();
            if (Rotate == Rotate.Rotate90)
                bitmap.RotateFlip(RotateFlipType.Rotate90FlipNone);
            else if (Rotate == Rotate.Rotate180)
                bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);
            else if (Rotate == Rotate.Rotate270)
                bitmap.RotateFlip(RotateFlipType.Rotate270FlipNone);
            return bitmap;
        }

        public void drawBarcode(string filename)
        {
            using (var bitmap = drawBarcode())
                bitmap.Save(filename, Format);
        }

        public byte[] drawBarcodeAsBytes()
        {
            using (var bitmap = drawBarcode())
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, Format);
                return stream.ToArray();
            }
        }
    }
}

namespace OnBarcode.Barcode.BarcodeScanner
{
    public enum BarcodeType { W20from5_HR, CODE128, QRCode }

    public static class BarcodeScanner
    {
        /// <summary>Every barcode found in the image file (ZXing looks for all kinds it knows).</summary>
        public static string[] Scan(string filename, BarcodeType type)
        {
            using (var bitmap = (Bitmap)Image.FromFile(filename))
            {
                var reader = new BarcodeReader { AutoRotate = true, Options = new DecodingOptions { TryHarder = true } };
                return (reader.DecodeMultiple(bitmap) ?? new Result[0]).Select(r => r.Text).ToArray();
            }
        }
    }
}
