/*
 * Shows allergy and drug-interaction text in txtDrug1, colors known headings red when the form
 * loads, and stores the user's decision in public fields that are read after the form closes.
 * "Allowed" needs a non-blank note and a successful VerifyCredential check before IsYes becomes 1
 * and the note is saved. "Not Allowed", Print and the Escape key leave IsYes at 0. When
 * ShowInteraction is set, Next and Previous step through the rows of tempdt5 and ask the database,
 * through getinteracion, for interactions between drugid and each row's drug. Printing sends the
 * text one page at a time, and LinesPrinted carries the position from one page to the next.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using GARLADOR.BLL;
using System.Drawing.Design;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class DrugAllergyWarning : Form
    {
        public DrugAllergyWarning()
        {
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Rows are read by getinteracion through the columns "recordid", "Lexi_Drug_ID" and
        /// "drug_name"; CurrentIndex and FirstIndex index into these rows.
        /// </summary>
        public DataTable tempdt5;
        public string ConsultationNotes = "";
        /// <summary>
        /// Position in tempdt5 shown by Next/Previous; GetNextInt keeps it between FirstIndex and
        /// the last row index.
        /// </summary>
        public int CurrentIndex;
        public int FirstIndex;
        public string drugid;
        public string DrugRecordID;
        /// <summary>
        /// 1 only after the Allowed path passes credential verification; every other way of closing
        /// leaves it 0.
        /// </summary>
        public int IsYes = 0;
        public string Allergy = "";
        public bool IsHardStop = false;
        public bool ShowInteraction = false;
        public string DrugName = "";
        public string FirstInteractionMessage = "";
        /// <summary>
        /// Clears any note along with the flag, so a refused warning never returns consultation
        /// text.
        /// </summary>
        private void btnNo_Click(object sender, EventArgs e)
        {
            ConsultationNotes = "";
            IsYes = 0;
            this.Close();
        }
        /// <summary>
        /// Coloring works on whatever text txtDrug1 holds at load time, so the text has to be set
        /// before the form is shown; any exception is swallowed and stops the remaining steps.
        /// </summary>
        private void Drug_Interaction_Load(object sender, EventArgs e)
        {
            try
            {
                label1__________.ForeColor = System.Drawing.Color.Red;
                btnOK.Focus();
                btnOK.Select();
                // In hard-stop mode the note box and the Allowed button are hidden, which leaves
                // no way to set IsYes to 1.
                if (GlobalData.GlobalVariables.AllergyWarningHardStop == "1")
                {
                    label4.Visible = false;
                    txtComment.Visible = false;
                    button1.Visible = false;
                }
                IsYes = 0;
                string findthis1 = "Severity: Major                          Reaction: Rash";
                int findstart1 = 0;
                // Find returns -1 when there is no match, and the test is > 0, so a match at
                // position 0 is left uncolored as well.
                if (txtDrug1.Find(findthis1) > 0)
                {
                    findstart1 = txtDrug1.Find(findthis1);
                    txtDrug1.SelectionStart = findstart1;
                    txtDrug1.SelectionLength = findthis1.Length;
                    txtDrug1.SelectionColor = System.Drawing.Color.Red;
                }
                findthis1 = "DRUG TO DRUG INTERACTTIONS";
                findstart1 = 0;
                if (txtDrug1.Find(findthis1) > 0)
                {
                    findstart1 = txtDrug1.Find(findthis1);
                    txtDrug1.SelectionStart = findstart1;
                    txtDrug1.SelectionLength = findthis1.Length;
                    txtDrug1.SelectionColor = System.Drawing.Color.Red;

                }
                // Each loop colors every occurrence. FindMyText returns 0 for "not found", which
                // ends the loop, and each new search starts one character past the end of the last
                // match.
                findthis1 = "MANAGEMENT  :";
                findstart1 = txtDrug1.Find(findthis1);
                while (findstart1 > 0)
                {
                    txtDrug1.SelectionStart = findstart1;
                    txtDrug1.SelectionLength = findthis1.Length;
                    txtDrug1.SelectionColor = System.Drawing.Color.Red;
                    findstart1 = FindMyText(findthis1, findstart1 + findthis1.Length + 1);
                }

                findthis1 = "Severity  :";
                findstart1 = txtDrug1.Find(findthis1);
                while (findstart1 > 0)
                {
                    txtDrug1.SelectionStart = findstart1;
                    txtDrug1.SelectionLength = findthis1.Length;
                    txtDrug1.SelectionColor = System.Drawing.Color.Red;

                    findstart1 = FindMyText(findthis1, findstart1 + findthis1.Length + 1);
                }

                findthis1 = "Interaction Desc  :";
                findstart1 = txtDrug1.Find(findthis1);
                while (findstart1 > 0)
                {
                    txtDrug1.SelectionStart = findstart1;
                    txtDrug1.SelectionLength = findthis1.Length;
                    txtDrug1.SelectionColor = System.Drawing.Color.Red;
                    findstart1 = FindMyText(findthis1, findstart1 + findthis1.Length + 1);
                }
                findthis1 = "Duplicate Class  :";
                findstart1 = txtDrug1.Find(findthis1);
                while (findstart1 > 0)
                {
                    txtDrug1.SelectionStart = findstart1;
                    txtDrug1.SelectionLength = findthis1.Length;
                    txtDrug1.SelectionColor = System.Drawing.Color.Red;
                    findstart1 = FindMyText(findthis1, findstart1 + findthis1.Length + 1);
                }
                // Column widths are set only when the grid has rows; a missing column name throws,
                // and Load's catch then skips the ShowInteraction step.
                if (this.DGVDUR.Rows.Count > 0)
                    this.DgvSetting();
                if (ShowInteraction)
                {
                    btnNext.Visible = true;
                    btnPrevious.Visible = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns the index of text at or after start without changing the selection. Empty text,
        /// a negative start, no match or an exception all give 0, the value the Load loops read as
        /// "stop".
        /// </summary>
        public int FindMyText(string text, int start)
        {
            try
            {
                // Initialize the return value to 0 by default.
                int returnValue = 0;

                // Ensure that a search string and a starting point are provided.
                if (text.Length > 0 && start >= 0)
                {
                    // Obtain the location of the search string in txtDrug1.
                    int indexToText = txtDrug1.Find(text, start, RichTextBoxFinds.NoHighlight);
                    // Determine whether the text was found in txtDrug1.
                    if (indexToText >= 0)
                    {
                        // Return the location of the search string.
                        returnValue = indexToText;
                    }
                    else
                    {
                        returnValue = 0;
                    }
                }
                return returnValue;
            }
            catch { return 0; }
        }
        /// <summary>
        /// 0x100 and 0x104 are the Windows key-down and system-key-down messages. NumPad1 moves
        /// focus to Not Allowed, Escape closes the form, and in both cases the key still goes on to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                if (keyData.ToString().Trim() == "NumPad1")
                {
                    btnOK.Focus();
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Keyboard focus gets the same highlight as mouse hover, so tabbing between the decision
        /// buttons shows which one is active.
        /// </summary>
        private void btnYes_Enter(object sender, EventArgs e)
        {
            this.btnYes_MouseEnter(sender, e);
        }

        private void btnYes_Leave(object sender, EventArgs e)
        {
            this.btnYes_MouseLeave(sender, e);
        }

        private void btnYes_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnYes_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Returns "" when the row is the current drug's own record or when either drug id is
        /// blank; GetNextInt reads "" as "skip this row".
        /// </summary>
        private string getinteracion(DataRow dr)
        {
            string str = "";
            if (dr["recordid"].ToString() == DrugRecordID.ToString())
                return "";
            else if (dr["Lexi_Drug_ID"].ToString().Trim() == "" || this.drugid == "")
                return "";
            else if (dr["Lexi_Drug_ID"].ToString().Trim() == "" || this.drugid == "")
                return "";
            else
            {
                // Single quotes are stripped from drugid before it is passed; the other drug's id
                // is passed as it is, and "@Servity" is always "3".
                DataTable dt = DB.GetData("GetDrugInteraction", "@Lexi_Drug_ID_1", drugid.Replace("'", ""), "@Lexi_Drug_ID_2", dr["Lexi_Drug_ID"].ToString(), "@Servity", "3");
                if (!(dt.Rows.Count > 0))
                    return "";
                else
                {
                    // One text block per result row, with the description passed through
                    // ClsGeneral.InsertNewLine(150, ...) after any "MONITOR:" is removed.
                    foreach (DataRow dataRow in dt.Rows)
                        str = str + "Drug Name   : '" + DrugName + "'  interacts with  '" + dr["drug_name"].ToString() + "'                  Severity    : " + dataRow["SEVERITY_DESCRIPTION"].ToString() + "\r\n\r\nInteraction Desc :" + ClsGeneral.InsertNewLine(150, dataRow["INTERACTION_DESCRIPTION"].ToString().Replace("MANAGEMENT:", "MANAGEMENT:").Replace("MONITOR:", ""), " ", true) + "\r\n\r\n\r\n\r\n";
                    return str;
                }
            }
        }
        /// <summary>
        /// Column names must match the columns of whatever table is bound to DGVDUR exactly.
        /// </summary>
        private void DgvSetting()
        {
            this.DGVDUR.Columns["Reason Code"].Width = 150;
            this.DGVDUR.Columns["Professions Code"].Width = 150;
            this.DGVDUR.Columns["Result Code"].Width = 150;
            this.DGVDUR.Columns["Level OF Effort"].Width = 120;
            this.DGVDUR.Columns["Drug Qualifier"].Width = 150;
            this.DGVDUR.Columns["Agent ID"].Width = 80;
            this.DGVDUR.Columns["Prescribed Qty"].Width = 80;
        }
        /// <summary>
        /// Example with 5 rows and FirstIndex 0: Next from 0 moves to row 1. If row 1 has no
        /// interactions it recurses to 2, 3 and so on, and a blank last row shows
        /// FirstInteractionMessage again. Next from 4 clamps back to 4 and shows a message.
        /// </summary>
        private void GetNextInt(bool isnext)
        {
            try
            {
                string drugin = "";
                if (isnext)
                    CurrentIndex++;
                else
                CurrentIndex--;
                // At the top end the index is clamped and the text shown before stays on screen.
                if (CurrentIndex >= tempdt5.Rows.Count)
                {
                    CurrentIndex = tempdt5.Rows.Count - 1;
                    Validation.v.MsgBox("No more interaction found..!!");
                }
                else if (CurrentIndex <= FirstIndex)
                {
                    // Moving back to FirstIndex or below restores the first message instead of
                    // querying a row.
                    CurrentIndex = FirstIndex;
                    txtDrug1.Text = FirstInteractionMessage;
                    Validation.v.MsgBox("No more interaction found..!!");
                }
                else if (CurrentIndex == FirstIndex)
                {
                    txtDrug1.Text = FirstInteractionMessage;
                }
                else if (tempdt5.Rows.Count > 0)
                {
                    drugin = getinteracion(tempdt5.Rows[CurrentIndex]);

                    // Going backward, rows with no interactions are skipped until the index
                    // reaches FirstIndex.
                    if (drugin == "")
                    {
                        if (CurrentIndex == tempdt5.Rows.Count - 1)
                        {
                            txtDrug1.Text = FirstInteractionMessage;
                        }
                        else
                            GetNextInt(isnext);
                    }
                    else
                    {
                        this.txtDrug1.Text = drugin.ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message.ToString());
            }
            finally
            {
                btnOK.Focus();
                btnOK.Select();
            }
        }
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.GetNextInt(false);
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            this.GetNextInt(true);
        }
        /// <summary>
        /// Prints straight to GlobalVariables.DefaultPrinter; any print error is ignored.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            PrintDialog dlgPrint = new PrintDialog();
            pd.PrintPage += new PrintPageEventHandler(PrintReport);
            try
            {
                pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                pd.Print();
            }
            catch { }
            finally
            {
                // The form closes through the Not Allowed path whether or not printing succeeded,
                // so IsYes stays 0.
                btnNo_Click(sender, e);
            }

        }

        /// <summary>
        /// Kept outside PrintReport so that each PrintPage call carries on from the line where the
        /// last page stopped.
        /// </summary>
        int LinesPrinted = 0;

        /// <summary>
        /// Rounds up: 250 records at 100 per page gives (249/100)+1 = 3, and 100 gives 1. Zero
        /// records still gives 1 page, and a recordsPerPage of 0 throws DivideByZeroException when
        /// totalRecords is not zero.
        /// </summary>
        public int countPages(int totalRecords, int recordsPerPage)
        {
            if (totalRecords == 0)
            {
                return 1;
            }
            return ((totalRecords - 1) / recordsPerPage) + 1;
        }
        private void PrintReport(Object o, PrintPageEventArgs e)
        {
            string myText = txtDrug1.Text.Trim().Replace("    ", "").Replace("  ", "").Replace("     ", "").Replace("            ", "");
            int currRecord = 0;
            DataTable dt = DB.GetData("select * from rx_mtslabeldesign");
            float fPHYWidth = 0;
            float fPHYHeight = 0;
            int totalPages = countPages(currRecord, 100);
            StringFormat streFormat = new StringFormat();
            streFormat.LineAlignment = StringAlignment.Center;
            streFormat.Alignment = StringAlignment.Center; ;
            string HeaderFont = "arial";
            fPHYHeight = 0;
            fPHYWidth = 0;
            
            fPHYWidth = (float)Convert.ToDecimal(200);
            fPHYHeight = (float)Convert.ToDecimal(25);
            Font fnt = new Font("arial", 6);

            // The address's line breaks and runs of spaces are reduced to single spaces. With both
            // alignments set to Center, the header is centered on the point (200, 25).
            string USER = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PharmacyPhone + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim(); ;
            e.Graphics.DrawString(USER, new Font(HeaderFont, (float)Convert.ToDecimal(7), FontStyle.Bold), new SolidBrush(Color.Black), fPHYWidth, fPHYHeight, streFormat);

            fPHYWidth = 10;
            if (txtDrug1.Lines.Length >= 0)
            {
                float LinesOnPage = 0;
                float yPos = 0;
                float leftMargin = 5;
                float topMargin = e.MarginBounds.Top;
                string line = null;
                // Lines per page is the margin height divided by the font's line height; a height
                // of 1000 with a line height of 10 fits 100 lines.
                LinesOnPage = e.MarginBounds.Height / fnt.GetHeight(e.Graphics);
                while (currRecord < LinesOnPage && ((line = txtDrug1.Lines[LinesPrinted].ToString()) != null))
                {
                    yPos = topMargin + (currRecord * fnt.GetHeight(e.Graphics));
                    e.Graphics.DrawString(line, fnt, Brushes.Black, leftMargin, yPos, new StringFormat());
                    currRecord++;
                    // After the last line, line is set to null so HasMorePages becomes false and
                    // the print job ends.
                    if (txtDrug1.Lines.Length - 1 == LinesPrinted)
                    {
                        LinesPrinted--;
                        line = null;
                        break;
                    }
                    LinesPrinted++;
                }

                if (line != null)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;


            }

        }

        private void txtDrug1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles the Allowed button. A blank or whitespace-only note is rejected and the focus
        /// goes back to the note box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {

                if (!(this.txtComment.Text.Trim() != ""))
                {
                    Validation.v.MsgBox("Invalid consultation notes.");
                    this.txtComment.Focus();
                    this.txtComment.SelectAll();
                }
                else
                {
                    // The verification popup runs before the result is checked; fverify.resp is
                    // read only after BackGroundPopup returns.
                    GARLADOR.Inventory.VerifyCredential fverify = new GARLADOR.Inventory.VerifyCredential();
                    ClsGeneral.FormSetting(fverify);
                    fverify.lblVerify____________.Text = "Verify RPH password to continue";
                    fverify.fromAllergy = true;
                    fverify.txtPassword.Focus();
                    fverify.txtPassword.SelectAll();
                    ClsGeneral.BackGroundPopup(fverify);
                    // On failure the form stays open with Allowed focused, and IsYes stays 0.
                    if (fverify.resp)
                    {
                        this.ConsultationNotes = this.txtComment.Text.ToUpper();
                        this.IsYes = 1;
                        base.Close();
                    }
                    else
                    {
                        button1.Focus();
                        button1.Select();
                    }
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
