// Stands in for Dynamsoft's Dynamic .NET TWAIN scanner SDK and its webcam SDK (devices; not served by
// any registry): a scan or a camera frame is read from an image file (see Stubs.ScanSource).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Dynamsoft.DotNet.TWAIN.Delegate
{
    public delegate void OnPostTransferHandler();
}

namespace Dynamsoft.DotNet.TWAIN
{
    public class DynamicDotNetTwain
    {
        private readonly List<Image> images = new List<Image>();

        public event Delegate.OnPostTransferHandler OnPostTransfer;

        /// <summary>"Scans" one page: reads the image file and raises OnPostTransfer when there is one.</summary>
        public void AcquireImage()
        {
            var image = Stubs.ScanSource.Read();
            if (image == null)
                return;
            images.Clear();
            images.Add(image);
            OnPostTransfer?.Invoke();
        }

        public Image GetImage(short index)
        {
            return images[index];
        }

        public void CloseSource()
        {
        }

        public void CloseSourceManager()
        {
        }
    }
}

namespace Dynamsoft.Core
{
    public class ImageIO
    {
        internal readonly List<Bitmap> Images = new List<Bitmap>();

        public void LoadImage(Bitmap bitmap)
        {
            Images.Add(bitmap);
        }
    }

    public class ImageCore
    {
        public ImageIO IO { get; } = new ImageIO();
    }
}

namespace Dynamsoft.Forms
{
    /// <summary>Shows the last image of the ImageCore it is bound to.</summary>
    public class DSViewer : PictureBox
    {
        public double SelectionRectAspectRatio { get; set; }

        /// <summary>The viewer control's Load event (the real DSViewer is a UserControl).</summary>
        public new event EventHandler Load;

        public void Bind(Core.ImageCore imageCore)
        {
            var images = imageCore.IO.Images;
            Image = images.Count > 0 ? images[images.Count - 1] : null;
        }
    }
}

namespace Dynamsoft.UVC.Enums
{
    public enum EnumVideoRotateType { RT_0, RT_1, RT_2, RT_3 }
}

namespace Dynamsoft.UVC
{
    public class CamResolution
    {
        public CamResolution(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }

        public override string ToString() => Width + " x " + Height;
    }

    public delegate void OnFrameCaptureHandler(Bitmap bitmap);

    /// <summary>One camera whose frames are read from an image file.</summary>
    public class Camera
    {
        private Bitmap frame;
        private RotateFlipType rotation = RotateFlipType.RotateNoneFlipNone;

        public event OnFrameCaptureHandler OnFrameCaptrue;

        public List<CamResolution> SupportedResolutions => new List<CamResolution> { CurrentResolution };
        public CamResolution CurrentResolution { get; set; } = new CamResolution(640, 480);

        public void Open()
        {
            frame = Stubs.ScanSource.Read();
            if (frame != null)
            {
                CurrentResolution = new CamResolution(frame.Width, frame.Height);
                OnFrameCaptrue?.Invoke(GrabImage());
            }
        }

        public void Close()
        {
        }

        public Bitmap GrabImage()
        {
            if (frame == null)
                return null;
            var image = new Bitmap(frame);
            image.RotateFlip(rotation);
            return image;
        }

        public void RotateVideo(Enums.EnumVideoRotateType type)
        {
            rotation = (RotateFlipType)(int)type;
        }

        public void FocusOnArea(Rectangle area)
        {
        }
    }

    public class CameraManager
    {
        public CameraManager(string productKey)
        {
        }

        public List<string> GetCameraNames() => new List<string> { "Image file" };

        public Camera SelectCamera(short index) => new Camera();
    }
}
