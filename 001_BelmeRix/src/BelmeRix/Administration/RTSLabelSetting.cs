/*
 * Lets a user with the right rights edit where each field of the RTS label is printed, and preview
 * or print a sample label. The grid is filled from Rx_RTSLabelDesign, or from
 * RX_RTSDefaultLabelDesign after a password check, and written back row by row on Save. Preview
 * and Print Label save silently first, so the drawing code reads the layout now in the grid. The
 * sample Rx is the highest RecordID in rx_process. Printing goes through a PrintDocument whose
 * PrintPage handler, DrawRTSLabelString, loads the layout and that Rx record into shared fields,
 * then draws each layout row as text or an NDC barcode at its stored top and left position.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using Microsoft.Win32;
using GARLADOR.HLSeven;
using System.Management;
using System.Drawing.Drawing2D;
using System.Globalization;
using OnBarcode.Barcode;
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace BelmeRix.Administration
{
    public partial class RTSLabelSetting : Form
    {
        GARLADOR.BLL.Rxprocessing objRx;
        DataTable dSRxList;
        /// <summary>
        /// Rights level returned for this screen; only "FullAccess" and "ReadOnly" let the form
        /// open, and "ReadOnly" disables every control on it.
        /// </summary>
        public string Flag = "";
        string parentrxid = "";
        public DataView dv = null;
        DataTable dt = new DataTable();
        string strString = string.Empty;
        public bool isrigght = false;
        DataTable Tempdataset;
        DataTable printedRx = new DataTable();
        string strchecked = string.Empty;
        DataTable dtlog = new DataTable();
        /// <summary>
        /// Full layout table, reloaded by each DrawRTSLabelString call; its rows decide what is
        /// drawn and where, and the barcode branch searches it again for the lblNDCBarcode row.
        /// </summary>
        DataTable DtDefault = null;
        /// <summary>
        /// Rows matched by the last getState lookup in dtMaster.
        /// </summary>
        DataRow[] drMaster;
        Control[] Allctrls;
        string strChked = string.Empty;
        string RxID = "";
        /// <summary>
        /// Joined Rx record for the Rx being printed, filled by DrawRTSLabelString; drawing reads
        /// only its first row, and getImage reads its Barcode column, so it must be loaded before
        /// getImage runs.
        /// </summary>
        public DataTable DtLabelDesign = null;
        GARLADOR.Reportview objReportview = new GARLADOR.Reportview();
        public DataTable DtWarning = null;
        /// <summary>
        /// recordid and code pairs from rx_master, loaded on each draw and searched by getState.
        /// </summary>
        DataTable dtMaster = null;
        DataTable DtGeneric = null;
        /// <summary>
        /// Last image read by getImage; path below holds the file it was read from.
        /// </summary>
        private System.Drawing.Bitmap bitmap1 = null;
        string path = "";

        /// <summary>
        /// The rights check runs before InitializeComponent, so a denied user gets the message and
        /// Close without the controls ever being built; the bool result stays in Tag for whoever
        /// opens the form.
        /// </summary>
        public RTSLabelSetting()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "RTSLabelSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Returns false, after showing a message, for any rights value other than the two accepted
        /// ones, and also when the lookup throws. "ReadOnly" still returns true but leaves the form
        /// disabled, so the grid and buttons can be seen but not used.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("546");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r" + " Please contact your Administrator");
                    return false;
                }

                if (Flag == "ReadOnly")
                {
                    // Disabling the whole form blocks every button as well, Cancel included.
                    this.Enabled = false;
                }
                return true;

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Opening the form shows the saved layout, not the defaults.
        /// </summary>
        private void CompundLabelSetting_Load(object sender, EventArgs e)
        {
            LoadData("Rx_RTSLabelDesign");
        }
        /// <summary>
        /// Fills the grid from the given layout table, which must have ItemId, ItemName, CrTop,
        /// CrLeft, Font, IsVisible, IsBold and IsVertical columns. The aliases Field, TopMargin and
        /// LeftMargin are the names setgrid and saveGrid look up, so renaming one here breaks both.
        /// The bit conversions make the three flags bool columns, which the grid shows as check
        /// boxes. Only the twelve listed item ids load, ordered by top margin so rows read top to
        /// bottom as on the label.
        /// </summary>
        private void LoadData(string tablename)
        {
            try
            {
               
                DataTable dt1 = new DataTable();
                dt1 = GARLADOR.BLL.DB.GetData("select ItemId, ItemName Field,CrTop TopMargin,CrLeft LeftMargin,Font,convert(bit,IsVisible) as 'IsVisible',convert(bit,IsBold) as 'IsBold',convert(bit,IsVertical) as 'IsVertical' from " + tablename + " where itemid in ('lblDrug','lblNDC','lblNDC1','lblQty','lblQty1','lblLot','lblLot1','lblExp','lblExp1','lblRx','lblRx1','lblNDCBarcode') order by TopMargin");
                dgvLabel.DataSource = dt1;

                setgrid(ref dgvLabel);
                try
                {
                    // Barcode size is always read from Rx_RTSLabelDesign, even when tablename is
                    // the default table, and only its first row is used; a NULL size shows as 0.
                    // Failures here are swallowed so the grid still loads.
                    DataTable DtBarSize = new DataTable();
                    DtBarSize = GARLADOR.BLL.DB.GetData("select isnull(DrugBarcodeHeight,0) as 'DrugBarcodeHeight',isnull(DrugBarcodeWidth,0) as 'DrugBarcodeWidth' from Rx_RTSLabelDesign ");
                    if (DtBarSize.Rows.Count > 0)
                    {
                        txtDrugBarcodeHeight.Text = DtBarSize.Rows[0]["DrugBarcodeHeight"].ToString().Trim();
                        txtDrugBarcodeWidth.Text = DtBarSize.Rows[0]["DrugBarcodeWidth"].ToString().Trim();

                    }
                }
                
                catch
                { }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Makes the layout columns editable while keeping ItemId hidden and Field fixed. A column
        /// named here that the data lacks throws, and the outer catch then skips every width set
        /// after it; only the Field width has its own guard.
        /// </summary>
        private void setgrid(ref DataGridView dgvHeader)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvHeader, false, "", "IsVisible,IsVertical,IsBold");

                dgvHeader.DefaultCellStyle.Font = new System.Drawing.Font(dgvHeader.DefaultCellStyle.Font.FontFamily, 8.75F, System.Drawing.FontStyle.Regular);
                dgvHeader.ReadOnly = false;
                dgvHeader.Columns["ItemId"].Visible = false;
                dgvHeader.Columns["Field"].ReadOnly = true;
                dgvHeader.Columns["LeftMargin"].ReadOnly = false;
                dgvHeader.Columns["TopMargin"].ReadOnly = false;
                dgvHeader.Columns["Font"].ReadOnly = false;
                dgvHeader.Columns["IsVisible"].ReadOnly = false;
                dgvHeader.Columns["IsBold"].ReadOnly = false;
                dgvHeader.Columns["IsVertical"].ReadOnly = false;
                try
                {
                    dgvHeader.Columns["Field"].Width = 150;
                }
                catch
                { }
                dgvHeader.Columns["LeftMargin"].Width = 80;
                dgvHeader.Columns["TopMargin"].Width = 80;
                dgvHeader.Columns["Font"].Width = 50;
                dgvHeader.Columns["IsVisible"].Width = 80;
                dgvHeader.Columns["IsBold"].Width = 60;
                dgvHeader.Columns["IsVertical"].Width = 70;
               
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// showmsg is false on the preview and print paths, which save silently just before
        /// drawing.
        /// </summary>
        private void Save(bool showmsg)
        {
            try
            {

                saveGrid(dgvLabel);
                if (showmsg) GARLADOR.Validation.v.MsgBox("Saved Successfully.");
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Rewrites the layout one grid row at a time: the row's stored record is deleted by item
        /// id and a new one inserted with the edited values, so the record is replaced rather than
        /// updated. An exception on any row ends the loop; rows handled before it stay saved.
        /// </summary>
        private void saveGrid(DataGridView dgvHeader)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvHeader.Rows)
                {
                    GARLADOR.BLL.DB.GetData("Delete from Rx_RTSLabelDesign where itemid = '" + dr.Cells["itemid"].Value.ToString().Replace("'", "''") + "'");
                    int i = 0;
                    int J = 0;
                    int K = 0;

                    // Check box cells are compared as text, so a true value becomes 1 and anything
                    // else, including false, becomes 0.
                    if (dr.Cells["IsVisible"].Value.ToString().ToLower() == "true")
                    {
                        i = 1;
                    } else {
                        i = 0;
                    }

                    if (dr.Cells["IsBold"].Value.ToString().ToLower() == "true")
                    {
                        J = 1;
                    } else {
                        J = 0;
                    }

                    if (dr.Cells["IsVertical"].Value.ToString().ToLower() == "true")
                    {
                        K = 1;
                    } else {
                        K = 0;
                    }
                    // Invariant formatting keeps a dot as the decimal separator in the SQL text
                    // whatever the machine culture, e.g. a top margin of 12.5 is written as 12.5
                    // rather than 12,5.
                    string TopMargin = Convert.ToDecimal(dr.Cells["topmargin"].Value).ToString(CultureInfo.InvariantCulture);
                    string LeftMargin = Convert.ToDecimal(dr.Cells["leftmargin"].Value).ToString(CultureInfo.InvariantCulture);
                    string FontSize = Convert.ToDecimal(dr.Cells["font"].Value).ToString(CultureInfo.InvariantCulture);
                    GARLADOR.BLL.DB.GetData("insert into Rx_RTSLabelDesign (itemid,itemname,CrTop,CrLeft,font,IsVisible,IsBold,IsVertical,createddate) values('" + dr.Cells["itemid"].Value.ToString().Replace("'", "''") + "','" + dr.Cells["Field"].Value.ToString().Replace("'", "''") + "'," + TopMargin + "," +
                    LeftMargin + "," + FontSize + "," + i + "," + J + "," + K + ",getdate())");

                    try
                    {
                        // Text that is not numeric falls back to a width of 180 and a height of
                        // 40.
                        string BarWidth = "180";
                        string BarHeight = "40";
                        if (GARLADOR.ClsGeneral.IsNumeric(txtDrugBarcodeWidth.Text.Trim())) BarWidth = txtDrugBarcodeWidth.Text.Trim();
                        if (GARLADOR.ClsGeneral.IsNumeric(txtDrugBarcodeHeight.Text.Trim()))  BarHeight = txtDrugBarcodeHeight.Text.Trim();
                       
                        // The update has no where clause, so every layout row gets the same sizes;
                        // running it after each insert means the row just inserted also carries
                        // them. Errors here are ignored.
                        GARLADOR.BLL.DB.GetData("update Rx_RTSLabelDesign set DrugBarcodeHeight='" + BarHeight + "',DrugBarcodeWidth='" + BarWidth + "'");
                    }
                    catch
                    { }    
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
       
        private void BtnSave_Click(object sender, EventArgs e)
        {
            Save(true);
        }

        /// <summary>
        /// Preview: saves without a message first so the preview uses the values now in the grid,
        /// then draws a sample label. The finally resets the wait cursor that DrawRTSLabelString
        /// sets.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Save(false);
                    // This Type value must match one of the preview values checked in
                    // printRTSLabel, or the label goes straight to the printer.
                    GetReport("PrintPriviewOfCompoundLabel");
                }
                catch (Exception ex)
                {
                    GARLADOR.Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "BtnPreview_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Picks the highest RecordID in rx_process as the sample Rx and passes it on with Type. An
        /// empty table gives NULL, whose text is not numeric, so the user is told there is no Rx to
        /// test with; a result of 0 is treated the same way.
        /// </summary>
        private void GetReport(string Type)
        {
            try
            {
                   DataTable dt = new DataTable();
                    dt = GARLADOR.BLL.DB.GetData("Select max(RecordID) from rx_process");
                    if (dt.Rows.Count > 0)
                    {
                        if (!GARLADOR.ClsGeneral.IsNumeric(dt.Rows[0][0].ToString()) || dt.Rows[0][0].ToString() == "0")
                        {
                            GARLADOR.Validation.v.MsgBox("No Rx# found for testing..!!");
                            return;
                        }
                    }
                    printRTSLabel(Type, dt.Rows[0][0].ToString());
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same flow as preview, but its Type takes printRTSLabel's direct-print branch.
        /// </summary>
        private void btnDirectPrint_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Save(false);
                    GetReport("PrintOfCompoundLabel");
                }
                catch (Exception ex)
                {
                    GARLADOR.Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "BtnPreview_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Asks for a password in a popup before loading the defaults; resp is read after
        /// BackGroundPopup returns, so the grid changes only when the popup left it true. The
        /// defaults are only shown in the grid; they reach Rx_RTSLabelDesign only when the user
        /// saves.
        /// </summary>
        private void BtnDefaultSetting_Click(object sender, EventArgs e)
        {
            try
            {
                GARLADOR.Inventory.VerifyCredential Obj = new GARLADOR.Inventory.VerifyCredential();
                Obj.resp = false;
                Obj.UserType = "3";
                GARLADOR.ClsGeneral.FormSetting(Obj);
                Obj.txtPassword1.Focus();
                Obj.txtPassword1.Select();
                Obj.lblVerify____________.Text = "Please verify password for 'Set Default Setting.'";

                GARLADOR.ClsGeneral.BackGroundPopup(Obj);
                if (Obj.resp)
                {
                    LoadData("RX_RTSDefaultLabelDesign");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Prints or previews the RTS label for one Rx, refusing suspended Rxs up front. The
        /// PrintPage handler captures Rxid, so each page drawn, in preview or on the printer, calls
        /// DrawRTSLabelString for that Rx. Only the two preview Type values show a dialog; every
        /// other value prints straight to the configured RTS label printer.
        /// </summary>
        public void printRTSLabel(string Type,string Rxid)
        {
            try
            {
                DataTable DtStatus = new DataTable();
                DtStatus = GARLADOR.BLL.DB.GetData("select RecordId from Rx_RxOther where isnull(suspendrx,0)=1 and RxID=" + Rxid);
                if (DtStatus.Rows.Count > 0)
                {
                    GARLADOR.Validation.v.MsgBox("Suspended Rx# is not allowed for Print RTS Label.");
                    return;
                }
                
                PrintDocument pd = new PrintDocument();
               
                pd.PrintPage += new PrintPageEventHandler((sender1, e) => { DrawRTSLabelString(e, Rxid); });
                // Type values are matched exactly; any other string, a misspelling included, falls
                // through to direct printing.
                if (Type == "PrintPriview" || Type == "PrintPriviewOfCompoundLabel")
                {
                    try
                    {
                        // PaperSize dimensions are in hundredths of an inch, so 500 by 500 gives a
                        // 5 by 5 inch page.
                        System.Drawing.Printing.PaperSize ps = new System.Drawing.Printing.PaperSize("My NH Label", 500, 500);
                        ps.RawKind = Convert.ToInt32("1");
                        pd.DefaultPageSettings.PaperSize = ps;
                        
                    
                        pd.DefaultPageSettings.Landscape = false;
                        pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                        PrintPreviewDialog ppd = new PrintPreviewDialog();
                        ppd.Height = 500;
                        ppd.Width = 500;
                        ppd.Document = pd;
                        // Zoom 1 shows the page at full size.
                        ppd.PrintPreviewControl.Zoom = 1;
                        ppd.ShowDialog();
                        // Disposed only after the modal dialog closes, since the preview renders
                        // its pages from pd while it is open.
                        pd.Dispose();
                    }
                    catch (Exception ex1)
                    {
                        GARLADOR.Validation.v.MsgBox(ex1.Message);
                    }
                }
                else 
                {
                   
                    try
                    {
                       
                        // An empty printer name stops here with a message, and nothing is logged.
                        if (GlobalData.GlobalVariables.RTSLabelPrinter != "")
                        {
                            pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.RTSLabelPrinter;
                            try
                            {
                                // A print failure is only logged; the log insert below still runs.
                                pd.Print();
                             }
                            catch (Exception ex2)
                            {
                                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "printRetailLabel", ex2.Message, ex2, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                            }
                          
                            try
                            {
                                // Records each direct print in rx_LabelPrintLog with
                                // LoggedInUserID and RPH_RecordID; a failure of this insert is
                                // ignored.
                                GARLADOR.BLL.DB.GetData("insert into rx_LabelPrintLog(RxID,UserID,RphID,LabelType,CreatedDate) values('" + Rxid.Trim().Replace("'", "''") + "','" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "','RTSLabel',getdate())");
                            }
                            catch
	                        { }

                        }
                        else {
                            GARLADOR.Validation.v.MsgBox("Invalid RTS Label Printer.");
                            return; 
                        }
                    }
                    catch (Exception ex)
                    {
                        GARLADOR.Validation.v.MsgBox(ex.Message);
                        GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "printRTSLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "printRTSLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// PrintPage handler: reloads the layout, rx_master and the Rx record into the shared
        /// fields on every page, then walks the layout rows and draws each at its crleft and crtop
        /// position. lblDrug and the ids ending in 1 draw values from the Rx record, lblNDCBarcode
        /// draws a barcode image, and any other item id draws its ItemName as a fixed caption. When
        /// the record has no RxPrintID, no row is drawn. An error on one row is logged and the next
        /// row is still tried.
        /// </summary>
        public void DrawRTSLabelString(PrintPageEventArgs e, string rxid)
        {
            try
            {
                // The wait cursor set here is reset by the button handlers' finally blocks.
                Cursor.Current = Cursors.WaitCursor;
                // An empty rxid leaves the page blank.
                if (rxid == "") return;
                Cursor.Current = Cursors.WaitCursor;
                DtDefault = GARLADOR.BLL.DB.GetData("select * from Rx_RTSLabelDesign"); 
                dtMaster = GARLADOR.BLL.DB.GetData("select recordid,code from rx_master");
                // The inner join to rx_master through daw1 means an Rx without a matching
                // rx_master row returns no record; Rows[0] below then throws for each layout row,
                // and each failure is logged.
                DtLabelDesign = GARLADOR.BLL.DB.GetData("select m.Status MRxStatus  ,rm.TransmitCode as 'DAW',  d.Status MDisStatus ,* from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 Where  v.RecordID = " + rxid.ToString());
                float TopLevel = 0;
                float LeftLevel = 0;
                
                foreach (DataRow dr in DtDefault.Rows)
                {
                        try
                        {

                            // Positions are parsed from text with the machine culture and used
                            // directly as Graphics coordinates.
                            TopLevel = (float)(float)Convert.ToDecimal(dr["crtop"].ToString());
                            LeftLevel = (float)(float)Convert.ToDecimal(dr["crleft"].ToString());
                            if (DtLabelDesign.Rows[0]["RxPrintID"].ToString().Trim() != "")
                            {

                                #region RTS Label Design Top to Bottom
                                
                                // Item ids are compared lower-cased and trimmed, so the stored
                                // case does not matter.
                                if (dr["ItemId"].ToString().ToLower().Trim() == "lblDrug".ToLower().Trim())
                                {
                                    drawStringDoc(e,  DtLabelDesign.Rows[0]["Drug_Name"].ToString().Trim(), LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                }
                                else if (dr["ItemId"].ToString().ToLower().Trim() == "lblNDC1".ToLower().Trim())
                                {
                                    drawStringDoc(e, GARLADOR.ClsGeneral.FromatDrugNDC(DtLabelDesign.Rows[0]["NDC_ProductID"].ToString()), LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());

                                }
                                else if (dr["ItemId"].ToString().ToLower().Trim() == "lblQty1".ToLower().Trim())
                                {
                                    drawStringDoc(e, DtLabelDesign.Rows[0]["QtyFilled"].ToString().Trim(), LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());

                                }
                                else if (dr["ItemId"].ToString().ToLower().Trim() == "lblLot1".ToLower().Trim())
                                {
                                    drawStringDoc(e, DtLabelDesign.Rows[0]["Lot"].ToString().Trim(), LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());

                                }
                                else if (dr["ItemId"].ToString().ToLower().Trim() == "lblExp1".ToLower().Trim())
                                {
                                    // A missing or unparseable expiry date leaves that field off
                                    // the label, with no error log entry.
                                    try
                                    {
                                        drawStringDoc(e, Convert.ToDateTime(DtLabelDesign.Rows[0]["Refill_Exp_Date"].ToString().Trim()).ToString("MM/dd/yyyy"), LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (dr["ItemId"].ToString().ToLower().Trim() == "lblRx1".ToLower().Trim())
                                {
                                    drawStringDoc(e, DtLabelDesign.Rows[0]["RxPrintID"].ToString().Trim(), LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());

                                }
                                else if (dr["ItemId"].ToString().ToLower().Trim() == "lblNDCBarcode".ToLower().Trim())
                                {
                                    // Barcode size is read again from the first layout row on
                                    // every draw.
                                    DataTable DtBarSize = new DataTable();
                                    DtBarSize = GARLADOR.BLL.DB.GetData("select isnull(DrugBarcodeHeight,0) as 'DrugBarcodeHeight',isnull(DrugBarcodeWidth,0) as 'DrugBarcodeWidth' from Rx_RTSLabelDesign ");
                                    if (DtBarSize.Rows.Count > 0)
                                    {
                                        // Barcode data falls back from Drugbarcode to upc to
                                        // ndc_productid, with dashes removed, e.g. 12345-678-90
                                        // becomes 1234567890. If all three are empty, the return
                                        // leaves the whole method.
                                        string BarcodeData = DtLabelDesign.Rows[0]["Drugbarcode"].ToString().Replace("-", "").Trim();
                                        if (BarcodeData.Trim() == "") BarcodeData = DtLabelDesign.Rows[0]["upc"].ToString().Replace("-", "").Trim();
                                        if (BarcodeData.Trim() == "") BarcodeData = DtLabelDesign.Rows[0]["ndc_productid"].ToString().Replace("-", "").Trim();
                                        if (BarcodeData.Trim() == "") return;
                                        string BarHeight = DtBarSize.Rows[0]["DrugBarcodeHeight"].ToString().Trim();
                                        string BarWidth = DtBarSize.Rows[0]["DrugBarcodeWidth"].ToString().Trim();
                                        if (BarHeight == "")  BarHeight = "180";
                                        if (BarWidth == "")  BarWidth = "40";
                                        
                                        // IsVertical of the barcode's own layout row picks the
                                        // rotation; without that row the barcode is drawn
                                        // unrotated.
                                        DataRow[] dRow1 = DtDefault.Select("Itemid='lblNDCBarcode'");
                                        Image photo1;
                                        if (dRow1.Length > 0)
                                        {
                                            photo1 = getImageUsingOnBarcode(BarcodeData, dRow1[0]["IsVertical"].ToString(), (float)(float)Convert.ToDecimal(BarHeight), true);
                                            if (photo1 != null)
                                            {
                                                // The image is stretched to BarWidth by BarHeight at
                                                // the row's position, whatever size the library
                                                // rendered it.
                                                e.Graphics.DrawImage(photo1, LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(BarWidth), (float)(float)Convert.ToDecimal(BarHeight));
                                            }
                                        }
                                        else
                                        {
                                            photo1 = getImageUsingOnBarcode(BarcodeData, "0", (float)(float)Convert.ToDecimal(BarHeight), true);
                                            if (photo1 != null)
                                            {
                                                e.Graphics.DrawImage(photo1, LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(BarWidth), (float)(float)Convert.ToDecimal(BarHeight));
                                            }
                                        }
                                        // This return leaves DrawRTSLabelString, so layout rows
                                        // that come after lblNDCBarcode in DtDefault are not drawn
                                        // on this page.
                                        return;
                                    }
                            }
                            else
                            {
                                drawLabelString(e, dr["ItemName"].ToString(), LeftLevel, TopLevel, (float)(float)Convert.ToDecimal(dr["Font"].ToString()), dr["IsBold"].ToString(), dr["IsVisible"].ToString(), dr["IsVertical"].ToString());
                            }
                            #endregion 
                               
                            }

                        }
                        catch (Exception ex)
                        {
                            GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "RTS Label - " + dr["ItemName"].ToString(), ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }

                }
      
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "drawRetailLabelString", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Renders BarcodeData as a UPC-A image with a computed check digit, one pixel per module
        /// and no quiet margins, at the given height in pixels. ImgType "1" turns it 90 degrees;
        /// any other value leaves it upright. Any exception returns null, and the caller then skips
        /// drawing.
        /// </summary>
        private Image getImageUsingOnBarcode(string BarcodeData, string ImgType, float height,bool TextVisible)
        {
            try
            {
                OnBarcode.Barcode.Linear barcode = new Linear();
                barcode.Data = BarcodeData;
                barcode.Type = BarcodeType.UPCA;
                barcode.AddCheckSum = true;
                barcode.UOM = UnitOfMeasure.PIXEL;
                barcode.X = 1;        //module 1 pixel wide
                barcode.Y = height;

                barcode.LeftMargin = 0f;
                barcode.RightMargin = 0f;
                barcode.TopMargin = 0f;
                barcode.BottomMargin = 0f;
                barcode.Resolution = 100;
                if (ImgType != "1")
                {
                    barcode.Rotate = Rotate.Rotate0;
                }
                else
                {
                    barcode.Rotate = Rotate.Rotate90;
                }
                if (TextVisible)
                {
                    barcode.ShowText = true;

                    barcode.ShowCheckSumChar = true;
                    barcode.TextFont = new Font("arial", 8);
                    barcode.TextMargin = 1;
                }
                else
                {
                    barcode.ShowText = false;
                    barcode.TextMargin = 0;
                }

                barcode.Format = ImageFormat.Jpeg;
                // Writes a JPEG copy to a fixed path before rendering the bytes that are returned;
                // an exception while writing it also lands in the catch and the method returns
                // null.
                barcode.drawBarcode(@"C:\BelmeRix\Barcode.jpg");

                // The stream stays open because an Image made by FromStream needs its source
                // stream for as long as the image is used.
                MemoryStream ms1 = new MemoryStream(barcode.drawBarcodeAsBytes());
                Image i = Image.FromStream(ms1);
                return i;
            }
            catch
            { 
                return null;
            }
        }
        /// <summary>
        /// Draws a caption: IsRotate "1" gives vertical text, nothing is drawn unless isVisible is
        /// "1", and isBold "1" selects bold Arial at the given point size.
        /// </summary>
        public void drawLabelString(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible,string IsRotate)
        {
            try
            {
                StringFormat strFormat = new StringFormat();
                if (IsRotate.Trim() == "1")
                {
                    strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                }
                else {
                    strFormat.FormatFlags = StringFormatFlags.NoClip;
                }
                // Removes the fragments Edu, Rec, Ph, Sig and Gen, then the later replaces rebuild
                // the words that removal broke: Phone loses Ph and becomes one, then one turns
                // back into Phone; Signature and Generic come back the same way from nature and
                // eric. So Phone, Signature and Generic survive, while Record, for example,
                // becomes ord.
                Value = Value.Replace("Edu", "").Replace("Rec", "").Replace("Ph", "").Replace("one","Phone").Replace("Sig", "").Replace("Gen","").Replace("nature","Signature").Replace("eric","Generic");
                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, strFormat);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, strFormat);

                    }
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Loads the stored image named by the Rx record's Barcode column from BarcodededRxPath,
        /// returning null when the file is missing. ImgType "1" turns it 270 degrees; any other
        /// value turns it 180. DtLabelDesign must already hold the record.
        /// </summary>
        private System.Drawing.Bitmap getImage(string ImgType)
        {
            try
            {
                System.IO.FileStream fstream = null;
                bitmap1 = null;

                string Barcode = DtLabelDesign.Rows[0]["Barcode"].ToString();
                path = GlobalData.GlobalVariables.BarcodededRxPath + "\\" + Barcode + ".jpg";

                if (System.IO.File.Exists(path))
                {
                    fstream = new System.IO.FileStream(path, System.IO.FileMode.Open);
                }
                else
                {
                    return null;
                }

                if (ImgType != "1")
                {
                    bitmap1 = (System.Drawing.Bitmap)System.Drawing.Image.FromStream(fstream, true);
                    bitmap1.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                    fstream.Close(); return bitmap1;
                }
               bitmap1 = (System.Drawing.Bitmap)System.Drawing.Image.FromStream(fstream, true);
                    bitmap1.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                    fstream.Close(); return bitmap1;

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }
        /// <summary>
        /// Same visibility, bold and rotation rules as drawLabelString, but the value is drawn as
        /// given, so Rx data never has caption fragments stripped.
        /// </summary>
        public void drawStringDoc(PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible, string IsRotate)
        {
            try
            {
                StringFormat strFormat = new StringFormat();

                if (IsRotate.Trim() == "1")
                {
                    strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                }
                else {
                    strFormat.FormatFlags = StringFormatFlags.NoClip;
                }

                if (isBold == "1")
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, strFormat);
                    }
                }
                else
                {
                    if (isVisible == "1")
                    {
                        e.Graphics.DrawString(Value, new Font("arial", font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, strFormat);

                    }
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "Save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        
        /// <summary>
        /// Turns a numeric id into its rx_master code framed by separators, e.g. id 5 with code AB
        /// gives ", AB - "; a non-numeric id, no match or a failed lookup gives " - ". dtMaster
        /// must be loaded first.
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            if (!GARLADOR.ClsGeneral.IsNumeric(state)) return " - ";
            try
            {
                drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length > 0)
                {
                    return ", " + drMaster[0]["code"].ToString() + " - ";
                }

                return " - ";
            }
            catch
            {
                return " - ";
            }
        }

        /// <summary>
        /// Shared hover handler for all five buttons; it and the leave handler cast sender to
        /// Button, so only buttons may be wired to them.
        /// </summary>
        private void BtnSave_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        private void BtnSave_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled state back to EnabledButton, so leaving a button
            // keeps its enabled or disabled state.
            GARLADOR.ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }

        /// <summary>
        /// Escape closes the form.
        /// </summary>
        private void CompundLabelSetting_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RTSLabelSetting", "PrintQueue_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
           
        }

    }
}
