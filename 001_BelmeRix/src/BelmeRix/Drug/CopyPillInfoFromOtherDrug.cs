/*
 * Implements a borderless, topmost dialog for picking a source drug and copying its pill
 * appearance, label warnings, monograph fields and GCN_SEQNO onto another RX_Drug row. The caller
 * sets CopyToDrugID before showing the form. Pressing Enter in the search box runs getData for the
 * record id held in txtSearch.Tag. getData fills the preview fields and starts two worker threads:
 * setDrugImage for the picture and GetMonoGraphImage for the education text. btnOk_Click reads the
 * Tag again, asks for confirmation and runs one UPDATE ... FROM statement. Afterwards DrugID holds
 * the source id if the copy was confirmed, otherwise an empty string.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using BelmeRix.Properties;
using System.IO;
using System.Data;
using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.Drug
{
    public class CopyPillInfoFromOtherDrug : Form
    {
        /// <summary>
        /// Worker thread that loads the pill picture file into pbDrgImg; a new thread is created on
        /// each getData call that finds an existing image file.
        /// </summary>
        private Thread threadDrugImage;
        /// <summary>
        /// Worker thread that fills txtEMDEduMsg with patient education text; a new thread is
        /// started on each successful getData call.
        /// </summary>
        private Thread threadSetDrugEducation;
        /// <summary>
        /// Receives the RTF or the condensed plain text of txtEMDEduMsg when getEducation runs.
        /// </summary>
        private string DrugEduMsg;

        private System.Windows.Forms.Panel ___panel1;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvSearch;
        public GARLADOR.Controls.SearchCombo txtSearch;
        public System.Windows.Forms.TextBox txtBackColor;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txtBackID;
        public System.Windows.Forms.TextBox txtImprint;
        public System.Windows.Forms.TextBox txtShape;
        public System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private CysaRen.GARLADORRichTextBox txtEMDEduMsg;
        private System.Windows.Forms.PictureBox pbDrgImg;
        public System.Windows.Forms.TextBox txtWarning1;
        public System.Windows.Forms.TextBox txtWarning5;
        public System.Windows.Forms.TextBox txtWarning4;
        public System.Windows.Forms.TextBox txtWarning2;
        public System.Windows.Forms.TextBox txtWarning3;
        public System.Windows.Forms.Label lblImage;
        public System.Windows.Forms.Label lblMonoImage;
        /// <summary>
        /// Source drug record id; cleared on Cancel and at the start of Ok, and set from
        /// txtSearch.Tag on Enter and on a confirmed Ok.
        /// </summary>
        public string DrugID = "";
        /// <summary>
        /// Target RX_Drug RecordID set by the caller; if it is not numeric and parseable as long,
        /// Ok closes the form without writing anything.
        /// </summary>
        public string CopyToDrugID = "";
        OpenFileDialog filetoopen = new OpenFileDialog();

        /// <summary>
        /// These three are reset and refilled by getData from the selected drug's row;
        /// GetMonoGraphImage reads GCN_SEQNO as its lookup key.
        /// </summary>
        public string LexiDrugId = "";
        public string LexiGenProductId = "";
        public string GCN_SEQNO = "";

        #region Initialize

        public CopyPillInfoFromOtherDrug()
        {
            this.Tag = true;
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Clearing DrugID tells the caller that nothing was copied.
        /// </summary>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            DrugID = "";
            this.Close();
        }

        /// <summary>
        /// The Ok button's DialogResult is Cancel, so callers cannot tell outcomes apart from
        /// ShowDialog; DrugID is the only signal of a confirmed copy.
        /// </summary>
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            DrugID = "";
            // txtSearch.Tag holds the selected RecordId (the combo's ValueMember); an empty Tag or
            // "0" means no drug was picked, and the form just closes.
            if (txtSearch.TextBox1.Text.Trim() != "" && txtSearch.Tag.ToString().Trim() != "" && txtSearch.Tag.ToString().Trim() != "0")
            {
                if (v.MsgBoxWarningYesNo("Are you sure you want to copy Drug Info ?") == DialogResult.Yes)
                {
                    DrugID = txtSearch.Tag.ToString().Trim();

                    long copyFromId;
                    long copyToId;
                    // Both ids must parse as long, so only numeric text ends up in the SQL; for
                    // example, Tag "1234" and CopyToDrugID "987" copy row 1234 onto row 987.
                    if (ClsGeneral.IsNumeric(CopyToDrugID) && long.TryParse(DrugID, out copyFromId) && long.TryParse(CopyToDrugID.Trim(), out copyToId))
                    {
                        // The derived table t is the source row, and the SET list writes its
                        // warnings, manual warning flag, monograph fields, colours, imprint, back
                        // id, shape and GCN_SEQNO onto the target; if the source id has no row, t
                        // is empty and nothing is updated.
                        DB.GetData("UPDATE RX_Drug set RX_Drug.IsManualDrugWarning=t.IsManualDrugWarning, RX_Drug.Warning1=t.Warning1, RX_Drug.Warning2=t.Warning2,RX_Drug.Warning3=t.Warning3,RX_Drug.Warning4=t.Warning4,RX_Drug.Warning5=t.Warning5, RX_Drug.MonographImage=t.MonographImage,RX_Drug.MonographSpanish=t.MonographSpanish,RX_Drug.DrugColour=t.DrugColour, RX_Drug.DrugBColor=t.DrugBColor,RX_Drug.DrugImprint=t.DrugImprint,RX_Drug.BackID=t.BackID, RX_Drug.DrugShape=t.DrugShape,RX_Drug.GCN_SEQNO=t.GCN_SEQNO from ( select GCN_SEQNO,Lexi_Drug_ID,Lexi_Genproduct_ID,Recordid,IsManualDrugWarning,Warning1,Warning2,Warning3,Warning4,Warning5,MonographImage,MonographSpanish, DrugImage,DrugColour,DrugBColor,DrugImprint,BackID,DrugShape  from RX_Drug where recordid=" + copyFromId + " ) as t where RX_Drug.RecordID=" + copyToId);
                    }
                }

            }
            this.Close();
        }

        #region Key Press

        /// <summary>
        /// Hooked to the inner TextBox1 in the Load handler; any error is swallowed so typing is
        /// never interrupted.
        /// </summary>
        private void txtSearch_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Only Enter triggers the preview; focus then moves to Ok, so a second Enter
                // activates the Ok button.
                if (e.KeyChar == '\r')
                {
                    if (txtSearch.TextBox1.Text.Trim() != "" && txtSearch.Tag.ToString().Trim() != "" && txtSearch.Tag.ToString().Trim() != "0")
                    {
                        DrugID = txtSearch.Tag.ToString().Trim();
                        getData(DrugID);
                    }
                    this.btnOk.Focus();
                    this.btnOk.Select();
                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Runs on threadDrugImage and touches the PictureBox directly, which only works because
        /// getData disables cross-thread call checks first; Image.FromFile keeps the file open
        /// while the image is in use.
        /// </summary>
        private void setDrugImage(object ImageLocation)
        {
            pbDrgImg.Image = Image.FromFile(ImageLocation.ToString());
        }

        /// <summary>
        /// With IsRTF true the RTF markup is captured; otherwise repeated bullets and blank lines
        /// are collapsed before the plain text is captured, for example "••" becomes "•" and
        /// "\r\n\r\n" becomes "\r\n".
        /// </summary>
        private void getEducation(bool IsRTF)
        {
            if (txtEMDEduMsg == null) return;

            //Set when RTF is Selected
            if (IsRTF == true)
            {
                //Set when RTF is Selected
                if (txtEMDEduMsg != null)
                {
                    try
                    {
                        // A failed Rtf read is tried once more; if the second read fails, the
                        // exception leaves this method.
                        DrugEduMsg = txtEMDEduMsg.Rtf;
                    }
                    catch
                    {
                        DrugEduMsg = txtEMDEduMsg.Rtf;
                    }
                }
            }
            else
            {
                //Set when Text is Selected
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("••", "•");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("•••", "•");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("••••", "•");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("•••••", "•");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("\r\n\r\n", "\r\n");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("\r\n\r\n\r\n", "\r\n");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("\r\n\r\n\r\n\r\n", "\r\n");
                txtEMDEduMsg.Text = txtEMDEduMsg.Text.Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n");
                DrugEduMsg = txtEMDEduMsg.Text;
            }
        }

        /// <summary>
        /// Runs on threadSetDrugEducation; the lookup is keyed by the GCN_SEQNO field, which
        /// getData assigns on the UI thread.
        /// </summary>
        private void GetMonoGraphImage(object MonoImage)
        {
            try
            {
                // Clearing first means a drug with no GCN_SEQNO or no rows shows an empty
                // education box.
                if (txtEMDEduMsg != null) { txtEMDEduMsg.Text = ""; }
                if (GCN_SEQNO != "")
                {
                    try
                    {
                        string temptext = "";

                        // Rows whose PEMTXTEI is 'Z' are excluded, and pemonoe_sn is converted to
                        // int so that, for example, 10 sorts after 9 rather than after 1.
                        DataTable tblText = DB.GetData("select * from FDB_PatientEducation where PEMTXTEI!='Z' and GCN_SEQNO='" + GCN_SEQNO.Replace("'", "''") + "' order by convert(int,pemonoe_sn)");

                        foreach (DataRow dr in tblText.Rows)
                        {
                            try
                            {
                                // A "B" row acts as a break: it adds a blank line, then flushes
                                // the pending text. For example, rows "Take", "with food", B give
                                // "\r\n\r\nTake with food ". Pending text is written only when a B
                                // row arrives.
                                if (dr["PEMTXTEI"].ToString().Trim() == "B")
                                {
                                    txtEMDEduMsg.Text = txtEMDEduMsg.Text + "\r\n\r\n";
                                    if (temptext != "")
                                    {
                                        txtEMDEduMsg.Text = txtEMDEduMsg.Text + temptext;
                                        temptext = "";
                                    }
                                }
                                else
                                {
                                    temptext = temptext + dr["PEMTXTE"].ToString().TrimStart().Trim() + " ";
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception err) { v.MsgBox(err.Message); Errorlog.WriteError("GARLADOR.Drug", "GetMonoGraphImage", err.Message, err, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName); }
        }

        /// <summary>
        /// Loads one drug's preview. A blank id returns at once; a non-numeric id makes
        /// Convert.ToInt64 throw, which the outer catch shows and logs. Only the first row returned
        /// by GetID is used.
        /// </summary>
        public void getData(string iDrugId)
        {
            if (iDrugId == null || iDrugId.Trim() == "") return;
            try
            {
                DataTable tbl;

                GARLADOR.BLL.Drug cls = new GARLADOR.BLL.Drug();
                tbl = cls.GetID(Convert.ToInt64(iDrugId));

                if (tbl.Rows.Count > 0)
                {
                    if (tbl.Rows[0]["DrugImage"].ToString() != null && tbl.Rows[0]["DrugImage"].ToString() != "")
                    {
                        string DrugInfoLocation = GlobalData.GlobalVariables.DrugImagePath;
                        // The picture path is DrugImagePath plus "\Images\" plus the stored file
                        // name; if that file is missing, the previous picture stays on screen.
                        string ImageLocation = DrugInfoLocation + "\\Images\\" + tbl.Rows[0]["DrugImage"].ToString();

                        lblImage.Text = tbl.Rows[0]["DrugImage"].ToString();

                        var FilePath = (ImageLocation);

                        if (File.Exists(ImageLocation))
                        {
                            // This flag is static and affects every control in the process, not
                            // just this form.
                            Control.CheckForIllegalCrossThreadCalls = false;
                            threadDrugImage = new Thread(setDrugImage);
                            threadDrugImage.Priority = ThreadPriority.Highest;
                            threadDrugImage.Start(ImageLocation);
                        }
                    }
                    else
                    {
                        pbDrgImg.Image = null;
                    }

                    txtColor.Text = tbl.Rows[0]["DrugColour"].ToString().ToUpper();
                    txtBackColor.Text = tbl.Rows[0]["DrugBColor"].ToString().ToUpper();
                    txtShape.Text = tbl.Rows[0]["DrugShape"].ToString().ToUpper();
                    txtImprint.Text = tbl.Rows[0]["DrugImprint"].ToString().ToUpper();
                    txtBackID.Text = tbl.Rows[0]["BackID"].ToString().ToUpper();

                    try
                    {
                        // A flag of "1" means the drug's own five warnings are shown; otherwise up
                        // to five label warnings come from FDB by GCN_SEQNO, or from the Lexi
                        // tables when GCN_SEQNO is blank.
                        if (tbl.Rows[0]["IsManualDrugWarning"].ToString().Trim() == "1")
                        {
                            txtWarning1.Text = tbl.Rows[0]["Warning1"].ToString().Trim();
                            txtWarning2.Text = tbl.Rows[0]["Warning2"].ToString().Trim();
                            txtWarning3.Text = tbl.Rows[0]["Warning3"].ToString().Trim();
                            txtWarning4.Text = tbl.Rows[0]["Warning4"].ToString().Trim();
                            txtWarning5.Text = tbl.Rows[0]["Warning5"].ToString().Trim();
                        }
                        else
                        {
                            // iDrugId already passed Convert.ToInt64, so the quoted value is
                            // numeric text.
                            DataTable drugTable = DB.GetData(" select monographimage,Drug_Name,GCN_SEQNO from rx_drug where recordid = '" + iDrugId.Trim() + "'  ");

                            // This return leaves getData entirely, so the education thread,
                            // lblMonoImage and the Lexi/GCN fields are not updated for this drug.
                            if (drugTable.Rows.Count == 0) return;

                            if (drugTable.Rows[0]["GCN_SEQNO"].ToString().Trim() != "")
                            {
                                DataTable tblwarn = DB.GetData("rxp_GetFDBLabelWarning '" + drugTable.Rows[0]["GCN_SEQNO"].ToString().Trim().Replace("'", "''") + "'  ");
                                // Only the first five rows are shown; with fewer rows, the
                                // remaining warning boxes keep whatever text they held before.
                                if (tblwarn.Rows.Count > 0)
                                {
                                    if (tblwarn.Rows.Count >= 1) txtWarning1.Text = tblwarn.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                    if (tblwarn.Rows.Count >= 2) txtWarning2.Text = tblwarn.Rows[1]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                    if (tblwarn.Rows.Count >= 3) txtWarning3.Text = tblwarn.Rows[2]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                    if (tblwarn.Rows.Count >= 4) txtWarning4.Text = tblwarn.Rows[3]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                    if (tblwarn.Rows.Count >= 5) txtWarning5.Text = tblwarn.Rows[4]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                }
                            }
                            else
                            {
                                // isnull(...,0) turns a missing genproduct id into 0 so the IN
                                // subquery still runs.
                                DataTable tblLexiWarn = DB.GetData("select ENGLISH_SHORT_TEXT from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id in  (select isnull(Lexi_Genproduct_ID,0) Lexi_Genproduct_ID from rx_drug where RecordID='" + iDrugId.Trim() + "'))");
                                if (tblLexiWarn.Rows.Count > 0)
                                {
                                    if (tblLexiWarn.Rows.Count >= 1) txtWarning1.Text = tblLexiWarn.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                    if (tblLexiWarn.Rows.Count >= 2) txtWarning2.Text = tblLexiWarn.Rows[1]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                    if (tblLexiWarn.Rows.Count >= 3) txtWarning3.Text = tblLexiWarn.Rows[2]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                    if (tblLexiWarn.Rows.Count >= 4) txtWarning4.Text = tblLexiWarn.Rows[3]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                    if (tblLexiWarn.Rows.Count >= 5) txtWarning5.Text = tblLexiWarn.Rows[4]["ENGLISH_SHORT_TEXT"].ToString().ToUpper().Trim();
                                }
                            }
                        }
                    }
                    catch { }

                    Control.CheckForIllegalCrossThreadCalls = false;
                    // The argument passed to the thread is the monograph column value; the
                    // education lookup itself uses GCN_SEQNO.
                    threadSetDrugEducation = new Thread(GetMonoGraphImage);
                    threadSetDrugEducation.Priority = ThreadPriority.Highest;
                    threadSetDrugEducation.Start(tbl.Rows[0]["MonoGraphImage"].ToString());

                    // lblMonoImage and lblImage are hidden labels that hold the raw column values
                    // of the drug being previewed.
                    lblMonoImage.Text = tbl.Rows[0]["MonographImage"].ToString();
                    // Reset before reassigning so that ids from a previously previewed drug do not
                    // carry over when the new row's columns are empty.
                    LexiDrugId = "";
                    LexiGenProductId = "";
                    GCN_SEQNO = "";
                    
                    GCN_SEQNO = tbl.Rows[0]["GCN_SEQNO"].ToString().Trim();

                    //To Load drug details
                    if (!string.IsNullOrEmpty(tbl.Rows[0]["Lexi_Drug_ID"].ToString()))
                        LexiDrugId = tbl.Rows[0]["Lexi_Drug_ID"].ToString();

                    if (!string.IsNullOrEmpty(tbl.Rows[0]["Lexi_Genproduct_ID"].ToString()))
                        LexiGenProductId = tbl.Rows[0]["Lexi_Genproduct_ID"].ToString();
                }
            }
            catch (Exception ex) { v.MsgBox(ex.Message); Errorlog.WriteError("CopyPillInfoFromOtherDrug", "getData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName); }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling so buttons look the same whichever way
        /// they are reached.
        /// </summary>
        private void btnSearch_Enter(object sender, System.EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, System.EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        private void btnSearch_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, System.EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// The Enter handler is attached here, on the combo's inner TextBox1, and the text is
        /// selected so typing replaces any previous search.
        /// </summary>
        private void CopyPillInfoFromOtherDrug_Load(object sender, EventArgs e)
        {
            txtSearch.TextBox1.Width = txtSearch.Width;
            txtSearch.TextBox1.KeyPress += txtSearch_KeyPress;
            txtSearch.TextBox1.Focus();
            txtSearch.TextBox1.SelectAll();
        }


        #region Windows Form Designer generated code
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyPillInfoFromOtherDrug));
            this.___panel1 = new System.Windows.Forms.Panel();
            this.lblImage = new System.Windows.Forms.Label();
            this.lblMonoImage = new System.Windows.Forms.Label();
            this.pbDrgImg = new System.Windows.Forms.PictureBox();
            this.txtEMDEduMsg = new CysaRen.GARLADORRichTextBox();
            this.txtWarning1 = new System.Windows.Forms.TextBox();
            this.txtWarning5 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtWarning4 = new System.Windows.Forms.TextBox();
            this.txtWarning2 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtWarning3 = new System.Windows.Forms.TextBox();
            this.txtBackColor = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtBackID = new System.Windows.Forms.TextBox();
            this.txtImprint = new System.Windows.Forms.TextBox();
            this.txtShape = new System.Windows.Forms.TextBox();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSearch = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.___panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDrgImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // ___panel1
            // 
            this.___panel1.BackColor = System.Drawing.Color.Lavender;
            this.___panel1.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.___panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.___panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.___panel1.Controls.Add(this.lblImage);
            this.___panel1.Controls.Add(this.lblMonoImage);
            this.___panel1.Controls.Add(this.pbDrgImg);
            this.___panel1.Controls.Add(this.txtEMDEduMsg);
            this.___panel1.Controls.Add(this.txtWarning1);
            this.___panel1.Controls.Add(this.txtWarning5);
            this.___panel1.Controls.Add(this.label51);
            this.___panel1.Controls.Add(this.label55);
            this.___panel1.Controls.Add(this.label52);
            this.___panel1.Controls.Add(this.txtWarning4);
            this.___panel1.Controls.Add(this.txtWarning2);
            this.___panel1.Controls.Add(this.label54);
            this.___panel1.Controls.Add(this.label53);
            this.___panel1.Controls.Add(this.txtWarning3);
            this.___panel1.Controls.Add(this.txtBackColor);
            this.___panel1.Controls.Add(this.label37);
            this.___panel1.Controls.Add(this.txtBackID);
            this.___panel1.Controls.Add(this.txtImprint);
            this.___panel1.Controls.Add(this.txtShape);
            this.___panel1.Controls.Add(this.txtColor);
            this.___panel1.Controls.Add(this.label4);
            this.___panel1.Controls.Add(this.label27);
            this.___panel1.Controls.Add(this.label7);
            this.___panel1.Controls.Add(this.label9);
            this.___panel1.Controls.Add(this.txtSearch);
            this.___panel1.Controls.Add(this.label1);
            this.___panel1.Controls.Add(this.btnCancel);
            this.___panel1.Controls.Add(this.btnOk);
            this.___panel1.Controls.Add(this.dgvSearch);
            this.___panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.___panel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.___panel1.Location = new System.Drawing.Point(0, 0);
            this.___panel1.Name = "___panel1";
            this.___panel1.Size = new System.Drawing.Size(945, 594);
            this.___panel1.TabIndex = 0;
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.BackColor = System.Drawing.Color.Transparent;
            this.lblImage.Location = new System.Drawing.Point(768, 46);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(77, 13);
            this.lblImage.TabIndex = 574;
            this.lblImage.Text = "Last Updated :";
            this.lblImage.Visible = false;
            // 
            // lblMonoImage
            // 
            this.lblMonoImage.AutoSize = true;
            this.lblMonoImage.BackColor = System.Drawing.Color.Transparent;
            this.lblMonoImage.Location = new System.Drawing.Point(683, 46);
            this.lblMonoImage.Name = "lblMonoImage";
            this.lblMonoImage.Size = new System.Drawing.Size(77, 13);
            this.lblMonoImage.TabIndex = 573;
            this.lblMonoImage.Text = "Last Updated :";
            this.lblMonoImage.Visible = false;
            // 
            // pbDrgImg
            // 
            this.pbDrgImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbDrgImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDrgImg.Location = new System.Drawing.Point(701, 208);
            this.pbDrgImg.Name = "pbDrgImg";
            this.pbDrgImg.Size = new System.Drawing.Size(212, 182);
            this.pbDrgImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDrgImg.TabIndex = 572;
            this.pbDrgImg.TabStop = false;
            // 
            // txtEMDEduMsg
            // 
            this.txtEMDEduMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEMDEduMsg.Location = new System.Drawing.Point(105, 319);
            this.txtEMDEduMsg.Name = "txtEMDEduMsg";
            this.txtEMDEduMsg.Size = new System.Drawing.Size(590, 215);
            this.txtEMDEduMsg.TabIndex = 571;
            this.txtEMDEduMsg.Text = "";
            // 
            // txtWarning1
            // 
            this.txtWarning1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning1.Location = new System.Drawing.Point(366, 209);
            this.txtWarning1.MaxLength = 40;
            this.txtWarning1.Name = "txtWarning1";
            this.txtWarning1.ReadOnly = true;
            this.txtWarning1.Size = new System.Drawing.Size(329, 20);
            this.txtWarning1.TabIndex = 499;
            // 
            // txtWarning5
            // 
            this.txtWarning5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning5.Location = new System.Drawing.Point(366, 298);
            this.txtWarning5.MaxLength = 40;
            this.txtWarning5.Name = "txtWarning5";
            this.txtWarning5.ReadOnly = true;
            this.txtWarning5.Size = new System.Drawing.Size(329, 20);
            this.txtWarning5.TabIndex = 507;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(299, 213);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(55, 13);
            this.label51.TabIndex = 500;
            this.label51.Text = "Warning 1";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(299, 302);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(55, 13);
            this.label55.TabIndex = 508;
            this.label55.Text = "Warning 5";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(299, 236);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(55, 13);
            this.label52.TabIndex = 502;
            this.label52.Text = "Warning 2";
            // 
            // txtWarning4
            // 
            this.txtWarning4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning4.Location = new System.Drawing.Point(366, 277);
            this.txtWarning4.MaxLength = 40;
            this.txtWarning4.Name = "txtWarning4";
            this.txtWarning4.ReadOnly = true;
            this.txtWarning4.Size = new System.Drawing.Size(329, 20);
            this.txtWarning4.TabIndex = 505;
            // 
            // txtWarning2
            // 
            this.txtWarning2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning2.Location = new System.Drawing.Point(366, 232);
            this.txtWarning2.MaxLength = 40;
            this.txtWarning2.Name = "txtWarning2";
            this.txtWarning2.ReadOnly = true;
            this.txtWarning2.Size = new System.Drawing.Size(329, 20);
            this.txtWarning2.TabIndex = 501;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(299, 281);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(55, 13);
            this.label54.TabIndex = 506;
            this.label54.Text = "Warning 4";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(299, 259);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(55, 13);
            this.label53.TabIndex = 504;
            this.label53.Text = "Warning 3";
            // 
            // txtWarning3
            // 
            this.txtWarning3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning3.Location = new System.Drawing.Point(366, 255);
            this.txtWarning3.MaxLength = 40;
            this.txtWarning3.Name = "txtWarning3";
            this.txtWarning3.ReadOnly = true;
            this.txtWarning3.Size = new System.Drawing.Size(329, 20);
            this.txtWarning3.TabIndex = 503;
            // 
            // txtBackColor
            // 
            this.txtBackColor.BackColor = System.Drawing.Color.White;
            this.txtBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackColor.Location = new System.Drawing.Point(105, 232);
            this.txtBackColor.MaxLength = 50;
            this.txtBackColor.Name = "txtBackColor";
            this.txtBackColor.Size = new System.Drawing.Size(191, 20);
            this.txtBackColor.TabIndex = 498;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(33, 236);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(66, 13);
            this.label37.TabIndex = 497;
            this.label37.Text = "Back Color : ";
            // 
            // txtBackID
            // 
            this.txtBackID.BackColor = System.Drawing.Color.White;
            this.txtBackID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackID.Location = new System.Drawing.Point(105, 298);
            this.txtBackID.MaxLength = 50;
            this.txtBackID.Name = "txtBackID";
            this.txtBackID.Size = new System.Drawing.Size(191, 20);
            this.txtBackID.TabIndex = 493;
            // 
            // txtImprint
            // 
            this.txtImprint.BackColor = System.Drawing.Color.White;
            this.txtImprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImprint.Location = new System.Drawing.Point(105, 277);
            this.txtImprint.MaxLength = 15;
            this.txtImprint.Name = "txtImprint";
            this.txtImprint.Size = new System.Drawing.Size(191, 20);
            this.txtImprint.TabIndex = 492;
            // 
            // txtShape
            // 
            this.txtShape.BackColor = System.Drawing.Color.White;
            this.txtShape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShape.Location = new System.Drawing.Point(105, 255);
            this.txtShape.MaxLength = 50;
            this.txtShape.Name = "txtShape";
            this.txtShape.Size = new System.Drawing.Size(191, 20);
            this.txtShape.TabIndex = 491;
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.Color.White;
            this.txtColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtColor.Location = new System.Drawing.Point(105, 209);
            this.txtColor.MaxLength = 50;
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(191, 20);
            this.txtColor.TabIndex = 490;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(50, 281);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 483;
            this.label4.Text = "FrontID : ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(50, 302);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(48, 13);
            this.label27.TabIndex = 489;
            this.label27.Text = "BackID : ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(32, 213);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 484;
            this.label7.Text = "Front Color : ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(53, 259);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 13);
            this.label9.TabIndex = 485;
            this.label9.Text = "Shape : ";
            // 
            // txtSearch
            // 
            this.txtSearch.AllowThreading = 0;
            this.txtSearch.AutoScroll = true;
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.CtrlType = "CopyDrugPillInfo";
            this.txtSearch.DatabaseName = "";
            this.txtSearch.DirectSearch = true;
            this.txtSearch.DisplayMember = "Drug";
            this.txtSearch.Filter = "";
            this.txtSearch.HidenMember = "RecordId";
            this.txtSearch.LoadProfileData = false;
            this.txtSearch.Location = new System.Drawing.Point(261, 177);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Password = "";
            this.txtSearch.Query = resources.GetString("txtSearch.Query");
            this.txtSearch.QueryName = "";
            this.txtSearch.SearchingMember = "NDC_ProductID,Drug_Name";
            this.txtSearch.ServerName = "";
            this.txtSearch.SetCtr = this.dgvSearch;
            this.txtSearch.Size = new System.Drawing.Size(469, 19);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Tag = "";
            this.txtSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch.TotalRowAllowed = 10;
            this.txtSearch.UserId = "";
            this.txtSearch.ValueMember = "RecordId";
            this.txtSearch.x = 50;
            this.txtSearch.XMLFieldDisplay = "";
            this.txtSearch.XmlFilePath = "";
            this.txtSearch.y = 50;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(28, 199);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(886, 195);
            this.dgvSearch.TabIndex = 482;
            this.dgvSearch.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(213, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 47;
            this.label1.Text = "Drug";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Orange;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OrangeRed;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(448, 541);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Orange;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Orange;
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OrangeRed;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(366, 541);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(53, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "O&k";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // CopyPillInfoFromOtherDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(945, 594);
            this.ControlBox = false;
            this.Controls.Add(this.___panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CopyPillInfoFromOtherDrug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CopyPillInfoFromOtherDrug_Load);
            this.___panel1.ResumeLayout(false);
            this.___panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDrgImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
