using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The state and helpers the other pieces of this screen use and no piece holds: the page
    /// drawing positions and helpers as the received-message screen (ReceiveMsgDetailXML) has them,
    /// the barcode length, the copy of the master list, and the hover handlers of the buttons.
    /// </summary>
    public partial class GenerateNewRxBarcode : Form
    {
        float Lleft = 0, Lleft1 = 0, Rleft = 0, Rleft1 = 0, top = 0, CenterLeft = 0;
        float Labelfont = 9f, Textfont = 8f;
        int maxBarcodeLength = 12;
        private DataTable DtRxMaster = new DataTable();

        public GenerateNewRxBarcode()
        {
            InitializeComponent();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            UpdateBarcode();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnDisplay_MouseEnter(sender, e);
        }

        private void btnDisplay_Leave(object sender, EventArgs e)
        {
            btnDisplay_MouseLeave(sender, e);
        }

        private void btnDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnDisplay_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>Sets the pharmacy's drug of the record id to the name the online drug master gives its NDC.</summary>
        private void UpdateDrugName(string NDC, string RecordID)
        {
            DataTable dt = new GARLADORDrugDBService().GetDrugByNDC(NDC);
            if (dt == null || dt.Rows.Count == 0 || dt.Rows[0]["Drug_Name"].ToString().Trim() == "")
            {
                return;
            }
            SqlCommand cmd = new SqlCommand("update rx_drug set Drug_Name = @name where RecordID = @id");
            cmd.Parameters.AddWithValue("@name", dt.Rows[0]["Drug_Name"].ToString().Trim());
            cmd.Parameters.AddWithValue("@id", long.Parse(RecordID));
            DB.GetData(cmd);
        }

        /// <summary>Writes a copy of image to destinationfile whose shorter side is width; a failure writes nothing.</summary>
        public void GenerateThumbNail(Image image, string destinationfile, int width, bool isDispose)
        {
            try
            {
                int NewWidth = width, MaxHeight;
                if (image.Height > image.Width)
                {
                    MaxHeight = image.Height * NewWidth / image.Width;
                }
                else
                {
                    MaxHeight = NewWidth;
                    NewWidth = image.Width * MaxHeight / image.Height;
                }
                using (Image newImage = image.GetThumbnailImage(NewWidth, MaxHeight, () => false, IntPtr.Zero))
                {
                    newImage.Save(destinationfile);
                }
                if (isDispose)
                {
                    image.Dispose();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The control class of the prescribed drug ("C2" ...): the pharmacy's drug of that NDC
        /// when it is a controlled one, else the message's DEA schedule; "" for a drug that is not
        /// controlled.
        /// </summary>
        private string CheckControlDrug(string DrugName, string NDC, string Qualifier, string CoverageStatus, bool EPCS)
        {
            SqlCommand cmd = new SqlCommand("select isnull(control_class,1) control_class from rx_drug where replace(NDC_ProductID,'-','') = @NDC");
            cmd.Parameters.AddWithValue("@NDC", NDC.Replace("-", ""));
            DataTable dt = DB.GetData(cmd);
            int cls;
            if (dt.Rows.Count > 0 && int.TryParse(dt.Rows[0]["control_class"].ToString(), out cls) && cls > 1)
                return "C" + (cls - 1);
            string schedule = dtDrugXml.Rows.Count > 0 && dtDrugXml.Columns.Contains("DEASchedule") ? dtDrugXml.Rows[0]["DEASchedule"].ToString().Trim() : "";
            return schedule == "C38046" ? "" : schedule;
        }

        /// <summary>The text of a SCRIPT code of the given list (RX_Master rows of that type); "" when unknown.</summary>
        private string GetDescription(string Code, string Type)
        {
            SqlCommand cmd = new SqlCommand("select Description from RX_Master where [Type] = @Type and Code = @Code");
            cmd.Parameters.AddWithValue("@Type", Type);
            cmd.Parameters.AddWithValue("@Code", Code);
            DataTable dt = DB.GetData(cmd);
            return dt.Rows.Count > 0 ? dt.Rows[0]["Description"].ToString().Trim() : "";
        }

        private string GetMasterDescription(string Code)
        {
            return GetDescription(Code, "DrugCoverageStatusCode");
        }

        /// <summary>The dosage form code of the message, kept as the message gives it (as the received-message screen keeps it).</summary>
        private string GetFormCode(string Code)
        {
            return Code.Trim();
        }

        /// <summary>Draws text in Arial of the size, bold when isBold is "1"; nothing unless isVisible is "1".</summary>
        private void drawImageString(Graphics g, string Value, float X, float Y, float font, string isBold, string isVisible)
        {
            if (isVisible != "1") return;
            using (Font f = new Font("Arial", font, isBold == "1" ? FontStyle.Bold : FontStyle.Regular))
                g.DrawString(Value, f, Brushes.Black, X, Y);
        }
    }
}
