/*
 * Runs a drug-image capture window with a live webcam preview, a strip of captured images the user
 * can page through or delete, and a Save & Exit step that writes the images to disk and their
 * names to a database row. The Load handler fills the camera list, and selecting a source opens
 * that camera. The camera's frame event then streams into pictureBox1 through SetPicture. Earlier
 * captures for the record in RxRecordIDForEdit are read back from the rx_drug ScanRx column into
 * arrScanedImages and RxScannedImages, and each capture and delete then updates both. The shown
 * image's file name sits in picBoxScanRx.Tag, and paging, counting and deletion use it to find the
 * current entry. Save & Exit writes a full copy and a 200-pixel thumbnail of each image under
 * SaveScanRxPath, stores the comma list, and closes through btnCancel_Click.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dynamsoft.UVC;
using Dynamsoft.Core;
using GlobalData;
using System.IO;
using BelmeRix.Properties;
using GARLADOR;
using GARLADOR.BLL;
using Dynamsoft.Forms;



namespace BelmeRix.Administration
{
    public partial class WebCamCaptureForDrug : Form
    {
        #region declaration

        /// <summary>
        /// Holds the result of the recursive name lookup for cmbType_Enter and cmbType_Leave, which
        /// share it; only its first element is used.
        /// </summary>
        private Control[] Allctrls;
 
        /// <summary>
        /// The Load handler overwrites this with the form's width, so 755 only holds until then.
        /// </summary>
        private int m_iDesignWidth = 755;

     
        /// <summary>
        /// Target box width used by RotatePictureBox; together with iControlHeight it sets the size
        /// pictureBox1 takes after a 90 or 270 degree turn.
        /// </summary>
        private int iControlWidth = 275;

        /// <summary>
        /// Target box height, paired with iControlWidth; under integer division 275/295 is 0, which
        /// decides the branch RotatePictureBox takes.
        /// </summary>
        private int iControlHeight = 295;

        /// <summary>
        /// Created in the constructor from m_StrProductKey; it supplies the camera names for
        /// cbxSources and the Camera for a chosen index.
        /// </summary>
        private CameraManager m_CameraManager = null;

        /// <summary>
        /// Bound to the hidden dsViewer1 and given the first frame grabbed on each capture.
        /// </summary>
        private ImageCore m_ImageCore = null;

        private string m_StrProductKey = GlobalVariables.WebCamKey;

        /// <summary>
        /// Stays null until a source is selected in cbxSources; handlers that use it either check
        /// for null or fall into their own catch.
        /// </summary>
        private Camera m_CurrentCamera = null;


        /// <summary>
        /// Record id of the rx_drug row being edited; a caller sets it before the form loads.
        /// GetRecordIdForSql parses it, and it also forms the prefix of new image file names, so a
        /// non-numeric value reads as record 0.
        /// </summary>
        public string RxRecordIDForEdit = "0";//new property added for Multi Rx Imgae
        /// <summary>
        /// Comma-separated file names written to the ScanRx column on Save &amp; Exit; it is seeded
        /// from the database on load, appended to on capture and trimmed on delete.
        /// </summary>
        private string RxScannedImages = "";//new property added for Multi Rx Imgae
        /// <summary>
        /// Images of this session, each carrying its file name in Tag; the shown image is found in
        /// this list by comparing names, never by reference.
        /// </summary>
        private List<Image> arrScanedImages = new List<Image>();
        #endregion

        #region Constructor
        /// <summary>
        /// Designer controls are built first so dsViewer1 exists before it is bound to m_ImageCore.
        /// Any failure here is swallowed and can leave m_CameraManager null; the Load handler's
        /// call on it then lands in its own catch and the source list stays empty.
        /// </summary>
        public WebCamCaptureForDrug()
        {
            try
            {
                this.Tag = true;
                InitializeComponent();



                m_CameraManager = new CameraManager(m_StrProductKey);
                m_ImageCore = new ImageCore();



                dsViewer1.Bind(m_ImageCore);


            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Event
        #region Remoe ALL Web capture Images


        /// <summary>
        /// Save &amp; Exit handler. Every image in arrScanedImages is written under SaveScanRxPath
        /// twice: first at full size by SaveCaptureImage, then with a thumb_ prefix by
        /// GenerateThumbNail. Each per-image try swallows its own failure, so the remaining images
        /// are still written.
        /// </summary>
        private void btnRemoveAllImages_Click(object sender, EventArgs e)
        {

            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (arrScanedImages == null)
                {
                    Validation.v.ErrorMsgBox("No scanned Image found.");
                    btnCaptureImage.Focus();
                    btnCaptureImage.Select();
                    return;
                }
                foreach (Image imgX in arrScanedImages)
                {

                    try
                    {
                        MemoryManagement.FlushMemory();
                        // The Tag name is lowercased and trimmed, then stripped of thumb_,
                        // backslashes and double slashes, so "Thumb_12_34567890.JPG" becomes
                        // "12_34567890.jpg".
                        SaveCaptureImage(imgX, GlobalVariables.SaveScanRxPath + "\\" + imgX.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                    }
                    catch
                    {
                    }
                }
                foreach (Image imgX in arrScanedImages)
                {
                    try
                    {
                        MemoryManagement.FlushMemory();
                        // Uses the same name normalisation, with thumb_ added back as a prefix;
                        // 200 becomes the thumbnail's shorter side.
                        GenerateThumbNail(imgX, GlobalVariables.SaveScanRxPath + "\\thumb_" + imgX.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""), 200, true);
                    }
                    catch
                    {
                    }
                }




                // The database row is updated only when at least one name remains in the list, and
                // single quotes are doubled before the list goes inside the SQL string literal.
                if (RxScannedImages != "")//new property added for Multi Rx Imgae
                {
                    // Targets the rx_drug row whose recordid comes from GetRecordIdForSql, so a
                    // non-numeric RxRecordIDForEdit points at recordid 0.
                    DB.GetData("update rx_drug set ScanRx='" + RxScannedImages.Replace("'", "''") + "' where recordid=" + GetRecordIdForSql());
                    // The success message appears only when the DocumentCaptureImageWarning
                    // setting is "1".
                    if (GlobalData.GlobalVariables.DocumentCaptureImageWarning == "1")
                    {
                        Validation.v.ErrorMsgBox("captured Image Added successfully.");
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                    // Reuses the Close handler, so the camera is closed before the form.
                    btnCancel_Click(sender, e);
                }
                else
                {
                    Validation.v.ErrorMsgBox("No scanned Image found.");
                }

            }
            catch (Exception ex)
            {
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Parses RxRecordIDForEdit with TryParse, which yields 0 on failure: "12" gives 12, while
        /// "12a" or "" gives 0. Only this number, never the raw string, is concatenated into the
        /// SQL text.
        /// </summary>
        private long GetRecordIdForSql()
        {
            long recordId;
            long.TryParse(this.RxRecordIDForEdit, out recordId);
            return recordId;
        }

        /// <summary>
        /// Writes a scaled copy of image to destinationfile, with width taken as the length of the
        /// shorter side. Portrait 600x800 with width 200 gives 200x266 (800*200/600 after integer
        /// division), and landscape 1280x720 gives 355x200. Square images take the landscape branch
        /// and come out 200x200. Failures are swallowed, so the caller sees no error.
        /// </summary>
        public void GenerateThumbNail(Image image, string destinationfile, int width, bool isDispose)
        {
            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
            try
            {
                int Img_Width = image.Width;
                int Img_Height = image.Height;
                int NewWidth = width;
                int MaxHeight;

                if (Img_Height > Img_Width)
                {
                    // Portrait case: the width is fixed at the requested value and the height is
                    // scaled by the aspect ratio.
                    MaxHeight = Img_Height * NewWidth / Img_Width;
                }
                else
                {
                    // Landscape or square case: the height is fixed at the requested value and the
                    // width is scaled instead.
                    MaxHeight = NewWidth;
                    NewWidth = Img_Width * MaxHeight / Img_Height;
                }


                // GetThumbnailImage needs an abort delegate and callback data, so a delegate
                // returning false and IntPtr.Zero are passed.
                using (var newImage = image.GetThumbnailImage(
                            Convert.ToInt32(NewWidth),
                            Convert.ToInt32(MaxHeight),
                            () => false,
                            IntPtr.Zero))
                {

                    newImage.Save(destinationfile);
                }
            }
            catch (Exception ex)
            {
            }

            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Saves a same-size copy made with GetThumbnailImage at the source's own width and height,
        /// so the bitmap written is a new image rather than image itself. Unlike GenerateThumbNail,
        /// it rethrows any failure to the caller, where the per-image catch in
        /// btnRemoveAllImages_Click absorbs it.
        /// </summary>
        public void SaveCaptureImage(Image image, string destinationfile)
        {
            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
            try
            {
                int Img_Width = image.Width;
                int Img_Height = image.Height;



                using (var newImage = image.GetThumbnailImage(
                            Convert.ToInt32(Img_Width),
                            Convert.ToInt32(Img_Height),
                            () => false,
                            IntPtr.Zero))
                {
                     
                    newImage.Save(destinationfile);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            try
            {
                MemoryManagement.FlushMemory();
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        ///  This  button  provide supply Capture methods
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCaptureImage_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Capture needs an open camera; without one, the handler only shows a message.
                if (m_CurrentCamera != null)
                {
                    #region RE-Work For Multi Image
                    MemoryManagement.FlushMemory();
                    // Two frames are grabbed. The first goes into m_ImageCore for the hidden
                    // dsViewer1; the second is the one kept, displayed and later saved.
                    Bitmap bitmap = m_CurrentCamera.GrabImage();
                    m_ImageCore.IO.LoadImage(bitmap);
                    Bitmap bitmap1 = m_CurrentCamera.GrabImage();
                    // The name is the record id, an underscore and the first eight characters of a
                    // generated id, e.g. record "57" gives "57_12345678.jpg". If the id text is
                    // shorter than eight characters, Substring throws and the catch ends the click
                    // before anything is added.
                    string varImageName = this.RxRecordIDForEdit + "_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8) + ".jpg";
                    // The name is appended after a comma, or becomes the whole list when it was
                    // empty, so it lines up with the image added to the end of arrScanedImages.
                    if (this.RxScannedImages == "") this.RxScannedImages = varImageName; else this.RxScannedImages = this.RxScannedImages + "," + varImageName;
                    // Tag carries the file name that paging, delete and Save & Exit use to
                    // identify this image.
                    bitmap1.Tag = varImageName;
                    this.arrScanedImages.Add(bitmap1);
                    this.picBoxScanRx.Image = bitmap1;
                    this.picBoxScanRx.Tag = varImageName;
                    // The new capture is both appended and displayed, so the label shows it as the
                    // last one, N of N.
                    setScanImageInfo();
                    MemoryManagement.FlushMemory();
                    #endregion
                }
                else
                {
                    Validation.v.MsgBox("No Camera found.");
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Restores the cursor and puts focus back on Capture after every click, whether or
                // not the capture succeeded.
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                btnCaptureImage.Focus();
                btnCaptureImage.Select();
            }
        }
        
        

        /// <summary>
        /// when selected camera role changed,switch closed the first camera and open the second one, then update combobox resolution according to the selected camera
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxSources_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The old camera's frame handler is detached before it closes, so no more of its
                // frames reach SetPicture.
                if (m_CurrentCamera != null)
                {
                    m_CurrentCamera.OnFrameCaptrue -= m_CurrentCamera_OnFrameCaptrue;
                    m_CurrentCamera.Close();
                }
                if (m_CameraManager != null)
                {
                    // The combo index is cast to Int16 and used as the camera index, so the item
                    // order must match GetCameraNames as filled in the Load handler.
                    m_CurrentCamera = m_CameraManager.SelectCamera((Int16)cbxSources.SelectedIndex);
                    m_CurrentCamera.Open();
                    m_CurrentCamera.OnFrameCaptrue += m_CurrentCamera_OnFrameCaptrue;
                    this.ResizePictureBox();
                }

                if (m_CurrentCamera != null)
                {
                    // The resolution list is rebuilt from the newly opened camera's supported
                    // resolutions.
                    cbxResolution.Items.Clear();
                    foreach (var _item in m_CurrentCamera.SupportedResolutions)
                    {
                        cbxResolution.Items.Add(_item.ToString());
                    }
                    // The resolution handler is attached here rather than in the designer; setting
                    // SelectedIndex to 0 right after raises it and sends the first listed
                    // resolution through cbxResolution_SelectedIndexChanged.
                    cbxResolution.SelectedIndexChanged += cbxResolution_SelectedIndexChanged;
                    if (cbxResolution.Items.Count > 0)
                        cbxResolution.SelectedIndex = 0;

                    ResizePictureBox();
                }
            }
            catch (Exception ex)
            {
            }
        }

        

        /// <summary>
        /// when selected resolution changed,update current camera's resolution
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbxResolution.Text != null)
                {
                    // A resolution is applied only when the text splits on spaces into exactly
                    // three parts whose first and third are integers, e.g. "1280 x 720" sets 1280
                    // by 720. Any other text, or a parse failure caught below, leaves the camera's
                    // resolution unchanged.
                    string[] resolution = cbxResolution.Text.Split(' ');
                    if (resolution.Length == 3)
                    {
                        try
                        {
                            m_CurrentCamera.CurrentResolution = new CamResolution(int.Parse(resolution[0]), int.Parse(resolution[2]));
                        }
                        catch
                        { }

                    }
                    // Either way, rotation returns to RT_0 after each resolution change, so a
                    // quarter or half turn chosen earlier is dropped.
                    m_CurrentCamera.RotateVideo(Dynamsoft.UVC.Enums.EnumVideoRotateType.RT_0);

                    ResizePictureBox();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// focuses the area user clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                #region size
                // Maps the click from picture-box pixels to camera pixels, scaling each axis
                // separately. With a 1280x720 resolution and the 493x514 box, ratioX is 2.596 and
                // ratioY is 1.401, so a click at (100,100) becomes (259,140).
                float PictureBox_Width = pictureBox1.Width;
                float PictureBox_Height = pictureBox1.Height;


                // m_CurrentCamera is read without a null check; before a source is opened this
                // throws into the outer catch, and the click does nothing.
                float Resolution_Width = m_CurrentCamera.CurrentResolution.Width;
                float Resolution_Height = m_CurrentCamera.CurrentResolution.Height;

                float ratioX = Resolution_Width / PictureBox_Width;
                float ratioY = Resolution_Height / PictureBox_Height;


                Point temp = new Point((int)(e.X * ratioX), (int)(e.Y * ratioY));

                // The 50x50 focus area starts at the mapped point rather than being centred on it.
                Rectangle rect = new Rectangle(temp, new Size(50, 50));
                #endregion

                // focuses the clicked area
                try
                {
                    m_CurrentCamera.FocusOnArea(rect);
                }
                catch (Exception ex)
                {

                }
            }
            catch
            {

            }

        }


        private void ResizePictureBox()
        {
            try
            {
               
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// resize the padding size of picture box to make it smaller than the panel. According to the orientation, adjust the height or width.
        /// </summary>
        private void RotatePictureBox()
        {
            try
            {
                // Resizes pictureBox1 inside panel1 after a quarter turn, giving it the
                // proportions of the rotated video.
                if (m_CurrentCamera != null)
                {
                    CamResolution resolution = m_CurrentCamera.CurrentResolution;
                    if (resolution != null && resolution.Width > 0 && resolution.Height > 0)
                    {
                        // Both ratios use integer division, and iControlWidth/iControlHeight is
                        // 275/295 = 0, so this branch is taken whenever Width is at least Height.
                        // For 1280x720, height = 295*720/1280 = 165, and the box becomes 165 wide
                        // and 295 tall.
                        if (resolution.Width / resolution.Height > this.iControlWidth / this.iControlHeight)
                        {
                            int width = this.iControlHeight;
                            int height = this.iControlHeight * resolution.Height / resolution.Width;
                            // This is the usable panel width after margins and padding; the box is
                            // centred horizontally in it and pinned to the top.
                            int left_Width = panel1.Width - panel1.Margin.Left - panel1.Margin.Right
                                - panel1.Padding.Left - panel1.Padding.Right;

                            pictureBox1.Location = new Point((left_Width - height) / 2, 0);
                            pictureBox1.Size = new Size(height, width);
                        }
                        else
                        {
                            // Reached when Width is less than Height. For 720x1280, height =
                            // 275*720/1280 = 154, giving a box 275 wide and 154 tall, centred
                            // vertically.
                            int width = this.iControlWidth;
                            int height = this.iControlWidth * resolution.Width / resolution.Height;
                            int left_Height = panel1.Height - panel1.Margin.Top - panel1.Margin.Bottom
                                - panel1.Padding.Top - panel1.Padding.Bottom;

                            pictureBox1.Location = new Point(0, (left_Height - height) / 2);
                            pictureBox1.Size = new Size(width, height);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void SetPicture(Image img)
        {
            try
            {
                // Copies the frame into a new bitmap of the same size and pixel format, so
                // pictureBox1 holds its own image rather than the bitmap passed in by the frame
                // event.
                var temp = ((Bitmap)img).Clone(new Rectangle(0, 0, img.Width, img.Height), img.PixelFormat);

                // Frames may arrive off the UI thread, so BeginInvoke queues the assignment onto
                // the control's thread without blocking the caller.
                if (pictureBox1.InvokeRequired)
                {
                    pictureBox1.BeginInvoke(new MethodInvoker(delegate()
                    {
                        pictureBox1.Image = temp;
                    }));

                }
                else
                {
                    pictureBox1.Image = temp;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// rotates picture 90 degree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picbox90_Click(object sender, EventArgs e)
        {
            try
            {
                // After turning the video, RotatePictureBox reshapes the preview box; with no
                // camera open, the call throws into the catch.
                m_CurrentCamera.RotateVideo(Dynamsoft.UVC.Enums.EnumVideoRotateType.RT_1);
                RotatePictureBox();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// rotates picture 180 degree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picbox180_Click(object sender, EventArgs e)
        {
            try
            {
                m_CurrentCamera.RotateVideo(Dynamsoft.UVC.Enums.EnumVideoRotateType.RT_2);
                ResizePictureBox();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// rotates picture 270 degree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picbox270_Click(object sender, EventArgs e)
        {
            try
            {
                // Same layout step as the 90 degree case, since RotatePictureBox gives both
                // quarter turns the same box shape.
                m_CurrentCamera.RotateVideo(Dynamsoft.UVC.Enums.EnumVideoRotateType.RT_3);
                RotatePictureBox();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Attached in cbxSources_SelectedIndexChanged, this handler passes each live frame to
        /// SetPicture for the preview.
        /// </summary>
        private void m_CurrentCamera_OnFrameCaptrue(Bitmap bitmap)
        {
            try
            {
                SetPicture(bitmap);
            }
            catch (Exception ex)
            {
            }
        }



        /// <summary>
        /// The three rotate icons swap between their _hover and _normal resource images as the
        /// mouse comes and goes.
        /// </summary>
        private void picbox90_MouseHover(object sender, EventArgs e)
        {
            picbox90.Image = BelmeRix.Properties.Resources._90_hover;
        }

        private void picbox90_MouseLeave(object sender, EventArgs e)
        {
            picbox90.Image = BelmeRix.Properties.Resources._90_normal;
        }

        private void picbox180_MouseHover(object sender, EventArgs e)
        {
            picbox180.Image = BelmeRix.Properties.Resources._180_hover;
        }

        private void picbox180_MouseLeave(object sender, EventArgs e)
        {
            picbox180.Image = BelmeRix.Properties.Resources._180_normal;
        }

        private void picbox270_MouseHover(object sender, EventArgs e)
        {
            picbox270.Image = BelmeRix.Properties.Resources._270_hover;
        }

        private void picbox270_MouseLeave(object sender, EventArgs e)
        {
            picbox270.Image = BelmeRix.Properties.Resources._270_normal;
        }
        #region Color Code
        void btnSave_Leave(object sender, EventArgs e)
        {
            // Focus leaving a button gets the same styling as the mouse leaving it.
            btnSave_MouseLeave(sender, e);
        }

        void btnSave_MouseEnter(object sender, EventArgs e)
        {
            // Mouse entry and keyboard focus (through btnSave_Enter) both end here, so the four
            // buttons share one highlight path; sender must be a Button or the cast throws.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restyles the button through ClsGeneral.EnabledButton, passing its current Enabled
            // value.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);

        }
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }
        private void cmbType_Enter(object sender, EventArgs e)
        {
            // Looks up the sender by name across all nested controls (second argument true), since
            // the combos sit inside panel8; the first match gets the focused styling.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        private void cmbType_Leave(object sender, EventArgs e)
        {

            // Uses the same lookup as cmbType_Enter, then applies the unfocused styling.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }
        #endregion

        


        /// <summary>
        /// main form load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WebCamCapture_Load(object sender, EventArgs e)
        {

            try
            {
                // The no-image resource stays in picBoxScanRx until LoadAlreadyCapturedImage finds
                // a saved file to show.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                ////Multi Image Section
                picBoxScanRx.Image = BelmeRix.Properties.Resources.noRxImage;

                m_iDesignWidth = this.Width;
                

                // Camera names fill cbxSources in GetCameraNames order, which the source handler
                // relies on when it uses the index as the camera number.
                if (m_CameraManager.GetCameraNames() != null)
                {
                    foreach (string name in m_CameraManager.GetCameraNames())
                    {
                        cbxSources.Items.Add(name);
                    }
                    // The handler is attached only after the list is filled, so only the explicit
                    // SelectedIndex = 0 opens a camera, the first one listed. With no names
                    // listed, no camera opens and Capture reports that none was found.
                    cbxSources.SelectedIndexChanged += cbxSources_SelectedIndexChanged;
                    if (cbxSources.Items.Count > 0)
                        cbxSources.SelectedIndex = 0;
                }
                // Runs even when no camera names are listed, so saved images can still be paged
                // and deleted.
                LoadAlreadyCapturedImage();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                btnCaptureImage.Focus();
                btnCaptureImage.Select();
            }

        }

        private void LoadAlreadyCapturedImage()
        {
            try
            {
                // Reads ScanRx for the record, with isnull turning NULL into an empty string.
                DataTable varGetAlreadyScanRx = DB.GetData("select isnull(ScanRx,'') ScanRx from rx_drug where recordid=" + GetRecordIdForSql());
                if (varGetAlreadyScanRx.Rows.Count > 0)
                {

                    // The names keep their stored case while the image Tags are lowercased; every
                    // comparison lowercases both sides.
                    this.RxScannedImages = varGetAlreadyScanRx.Rows[0]["ScanRx"].ToString().Trim();//new property added for Multi Rx Imgae
                    string[] arrAlreadyscannedImg = this.RxScannedImages.Split(',');
                    #region Field Bind Datatable
                    // Walks the names from last to first, so the list ends up in reverse stored
                    // order: "a.jpg,b.jpg,c.jpg" loads as c, b, a. Empty names and files missing
                    // under SaveScanRxPath are skipped, and so is any file that fails to load.
                    for (int i = arrAlreadyscannedImg.Length - 1; i >= 0; i--)
                    {
                        try
                        {
                            if (arrAlreadyscannedImg[i] != "" && System.IO.File.Exists(GlobalVariables.SaveScanRxPath + "\\" + arrAlreadyscannedImg[i].ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "")))
                            {
                                Image imgX = Image.FromFile(GlobalVariables.SaveScanRxPath + "\\" + arrAlreadyscannedImg[i].ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                                imgX.Tag = arrAlreadyscannedImg[i].ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                                arrScanedImages.Add(imgX);
                                
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Searching again from the end, shows the first name whose file exists. That
                    // is the same file as arrScanedImages[0], but loaded as a separate Image,
                    // which is why paging matches by Tag.
                    for (int i = arrAlreadyscannedImg.Length - 1; i >= 0; i--)
                    {
                        try
                        {
                            if (arrAlreadyscannedImg[i] != "" && System.IO.File.Exists(GlobalVariables.SaveScanRxPath + "\\" + arrAlreadyscannedImg[i].ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "")))
                            {

                                this.picBoxScanRx.Tag = arrAlreadyscannedImg[i].ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "");
                                this.picBoxScanRx.Image = Image.FromFile(GlobalVariables.SaveScanRxPath + "\\" + arrAlreadyscannedImg[i].ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                    // With the Tag set to the shown name, the label normally reads "1 of N".
                    this.setScanImageInfo();
                }

                

            }
            catch (Exception ex)
            {
            }
        }

        private void dsViewer1_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region Button Multi Image Event
        /// <summary>
        /// Cancel  button to cancel Document Capture Image 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the camera before the form. Both Close and Save & Exit use this handler,
                // and as the form's CancelButton it also handles Esc.
                if (m_CurrentCamera != null)
                {
                    m_CurrentCamera.Close();
                }
                Close();
               


            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        private void setScanImageInfo()
        {
            try
            {
                // The label has three states: "No Image" when the list is empty or the no-image
                // resource is shown; "Total Image N" when the shown image has no name or its name
                // is not in the list; "k of N" when it is found at zero-based index k-1.
                if (arrScanedImages == null || !(arrScanedImages.Count > 0) || picBoxScanRx.Image == BelmeRix.Properties.Resources.noRxImage)
                {
                    lblscanpage.Text = "No Image";
                    return;
                }
                if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
                {
                    lblscanpage.Text = "Total Image " + arrScanedImages.Count.ToString();
                    return;
                }

                int varcurIndex = -1;
                bool varFlag = false;
                #region Baste on Tag Value
                // Both sides are lowercased, trimmed and stripped of thumb_ and slashes before
                // comparing, and the first match wins.
                foreach (Image imgX in arrScanedImages)
                {
                    varcurIndex = varcurIndex + 1;

                    if (imgX != null && imgX.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        varFlag = true;
                        break;
                    }
                }
               
                if (varFlag)
                {
                    lblscanpage.Text = (varcurIndex + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                }
                else
                {
                    lblscanpage.Text = "Total Image " + arrScanedImages.Count.ToString();
                }
                #endregion
            }
            catch (Exception ex)
            {
            }
        }

        private void btn____NextScan_Click(object sender, EventArgs e)
        {
            try
            {
                if (arrScanedImages == null || !(arrScanedImages.Count > 0))
                {
                    return;
                }
                // With no current name, the last image is shown.
                if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
                {
                    picBoxScanRx.Image = arrScanedImages[arrScanedImages.Count - 1];
                    picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                    lblscanpage.Text = (arrScanedImages.Count) + " of " + arrScanedImages.Count.ToString();
                    return;
                }

                int varcurIndex = -1;
                bool varFlag = false;
                #region Baste on Tag Value
                foreach (Image imgX in arrScanedImages)
                {
                    varcurIndex = varcurIndex + 1;
                    if (imgX != null && imgX.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        varFlag = true;
                        break;
                    }
                }
                // Moves one forward and clamps at the end. With 3 images, index 1 goes to 2 ("3 of
                // 3") and index 2 stays at 2, so Next never wraps; a name that is not found falls
                // back to the last image.
                if (varFlag)
                {
                    varcurIndex = varcurIndex + 1;
                    if (varcurIndex <= 0) varcurIndex = 0;
                    if (varcurIndex >= arrScanedImages.Count) varcurIndex = arrScanedImages.Count - 1;
                    picBoxScanRx.Image = arrScanedImages[varcurIndex];
                    picBoxScanRx.Tag = arrScanedImages[varcurIndex].Tag;
                    lblscanpage.Text = (varcurIndex + 1).ToString() + " of " + arrScanedImages.Count.ToString();

                }
                else
                {
                    picBoxScanRx.Image = arrScanedImages[arrScanedImages.Count - 1];
                    picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                    lblscanpage.Text = (arrScanedImages.Count) + " of " + arrScanedImages.Count.ToString();
                }
                #endregion
            }
            catch (Exception ex)
            {
            }
        }

        private void btn_____PreviousScan_Click(object sender, EventArgs e)
        {
            try
            {
                if (arrScanedImages == null || !(arrScanedImages.Count > 0))
                {
                    return;
                }
                if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
                {
                    picBoxScanRx.Image = arrScanedImages[0];
                    picBoxScanRx.Tag = arrScanedImages[0].Tag;
                    lblscanpage.Text = "1 of " + arrScanedImages.Count.ToString();
                    return;
                }

                int varcurIndex = -1;
                bool varFlag = false;
                #region Based on Tag Value
                foreach (Image imgX in arrScanedImages)
                {
                    varcurIndex = varcurIndex + 1;
                    if (imgX != null && imgX.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", ""))
                    {
                        varFlag = true;
                        break;
                    }
                }
                // Moves one back and clamps at 0. Index 1 goes to 0 ("1 of 3") and index 0 stays
                // put; a name that is not found falls back to the first image.
                if (varFlag)
                {
                    varcurIndex = varcurIndex - 1;
                    if (varcurIndex <= 0) varcurIndex = 0;
                    if (varcurIndex >= arrScanedImages.Count) varcurIndex = arrScanedImages.Count - 1;
                    picBoxScanRx.Image = arrScanedImages[varcurIndex];
                    picBoxScanRx.Tag = arrScanedImages[varcurIndex].Tag;
                    lblscanpage.Text = (varcurIndex + 1).ToString() + " of " + arrScanedImages.Count.ToString();

                }
                else
                {
                    picBoxScanRx.Image = arrScanedImages[0];
                    picBoxScanRx.Tag = arrScanedImages[0].Tag;
                    lblscanpage.Text = "1 of " + arrScanedImages.Count.ToString();
                }
                #endregion
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Delete button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn___ScanDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the shown image has a name.
                if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString().Trim() == "") return;
                // Removes only the first list entry whose normalised name matches the shown one.
                for (int i = 0; i <= arrScanedImages.Count - 1; i++)
                {
                    if (arrScanedImages[i].Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "") == picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""))
                    {
                        arrScanedImages[i] = null;
                        arrScanedImages.RemoveAt(i);
                        break;
                    }
                }
                // The whole list is normalised and the name replaced by an empty string, so
                // deleting b.jpg from "a.jpg,b.jpg,c.jpg" leaves "a.jpg,,c.jpg".
                // LoadAlreadyCapturedImage skips the empty entry, and the list also comes out
                // lowercased.
                if (RxScannedImages.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "").Contains(picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "")))
                {
                    RxScannedImages = RxScannedImages.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "").Replace(picBoxScanRx.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""), "");
                }
                // With nothing left, the no-image resource is shown, the delete button is hidden
                // and the Tag is cleared, so the paging handlers treat nothing as current.
                if (!(arrScanedImages.Count > 0))
                {
                    picBoxScanRx.Image = BelmeRix.Properties.Resources.noRxImage;
                    btn___ScanDelete.Visible = false;
                    picBoxScanRx.Tag = null;

                }
                else
                {
                    // Otherwise, the first remaining entry with a non-empty name is shown, and the
                    // delete button is made visible.
                    for (int i = 0; i <= arrScanedImages.Count - 1; i++)
                    {
                        if (arrScanedImages[i] == null)
                        {
                            continue;
                        }
                        if (arrScanedImages[i].Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "") != "" && arrScanedImages[i] != null)
                        {
                            picBoxScanRx.Image = arrScanedImages[i];
                            btn___ScanDelete.Visible = true;
                            picBoxScanRx.Tag = arrScanedImages[i].Tag.ToString().ToLower().Trim();
                            break;
                        }
                    }
                }
                // Refreshes the label for the newly shown image and the smaller count.
                setScanImageInfo();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
