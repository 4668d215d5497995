using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The nursing-home label (a patient whose labels are in NH form, labellanguage 2): the screens
    /// that fill or verify an Rx print it through printNHLabel; the screen itself previews the
    /// label of a typed Rx#.
    /// </summary>
    public class NHLabelDesignSetting : Form
    {
        private TextBox txtRxNo;
        private Button btnPreview;

        public NHLabelDesignSetting() : this(false)
        {
        }

        /// <summary>PrintOnly: made only to print labels, without the screen's controls.</summary>
        public NHLabelDesignSetting(bool PrintOnly)
        {
            if (PrintOnly)
                return;
            Text = "NH Label Setting";
            ClientSize = new Size(360, 60);
            Controls.Add(new Label { Text = "Rx#", Left = 10, Top = 20, Width = 40 });
            txtRxNo = new TextBox { Left = 55, Top = 17, Width = 180 };
            btnPreview = new Button { Text = "Preview", Left = 245, Top = 15, Width = 100 };
            btnPreview.Click += (s, e) => PreviewLabel(txtRxNo.Text.Trim(), rx => printNHLabel(rx, "PrintPriview", ""));
            Controls.AddRange(new Control[] { txtRxNo, btnPreview });
        }

        /// <summary>Previews the label of the Rx whose Rx# is typed.</summary>
        internal static void PreviewLabel(string rxNo, Action<string> print)
        {
            SqlCommand cmd = new SqlCommand("select RxID from Rxv_Process_New where cast(RxPrintID as varchar(20)) = @RxPrintID");
            cmd.Parameters.AddWithValue("@RxPrintID", rxNo);
            DataTable dt = DB.GetData(cmd);
            if (dt.Rows.Count == 0)
                v.MsgBox("Invalid Rx#.");
            else
                print(dt.Rows[0]["RxID"].ToString());
        }

        /// <summary>Prints the Rx's NH label on the NH printer, or previews it when Type is "PrintPriview".</summary>
        public void printNHLabel(string RxID, string Type, string Remark)
        {
            PrintLabel(RxID, Type, GlobalVariables.NHPrinter, GlobalVariables.NHTray);
        }

        /// <summary>The lines a label prints for the Rx: the pharmacy, Rx#, patient, drug, quantity, days, refills and fill date.</summary>
        internal static string[] LabelLines(string RxID)
        {
            SqlCommand cmd = new SqlCommand("select RxPrintID, PName, Drug_Name, QtyFilled, Days, Refills, Fill_Date from Rxv_Process_New where RxID = @RxID");
            cmd.Parameters.AddWithValue("@RxID", Sp.Id(RxID));
            DataTable dt = DB.GetData(cmd);
            if (dt.Rows.Count == 0)
                return new string[0];
            DataRow r = dt.Rows[0];
            DateTime fill;
            return new[] { GlobalVariables.PharmacyName, "Rx# " + r["RxPrintID"], r["PName"].ToString().Trim(), r["Drug_Name"].ToString().Trim(),
                "Qty: " + r["QtyFilled"] + "   Days: " + r["Days"] + "   Refills: " + r["Refills"],
                "Filled: " + (DateTime.TryParse(r["Fill_Date"].ToString(), out fill) ? fill.ToString("MM/dd/yyyy") : "") };
        }

        /// <summary>
        /// Prints the Rx's label lines on the printer (its tray by name), or previews them when Type
        /// is "PrintPriview"; with no printer set it says so.
        /// </summary>
        internal static void PrintLabel(string RxID, string Type, string Printer, string Tray)
        {
            string[] lines = LabelLines(RxID);
            if (lines.Length == 0)
                return;
            PrintDocument doc = new PrintDocument();
            doc.PrintPage += (s, e) =>
            {
                using (Font font = new Font("Arial", 9))
                {
                    for (int i = 0; i < lines.Length; i++)
                        e.Graphics.DrawString(lines[i], font, Brushes.Black, 10, 10 + i * 16);
                }
            };
            if (Type == "PrintPriview")
            {
                using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = doc })
                    preview.ShowDialog();
                return;
            }
            if (Printer == "")
            {
                v.MsgBox("Invalid Printer Specified..");
                return;
            }
            doc.PrinterSettings.PrinterName = Printer;
            foreach (PaperSource source in doc.PrinterSettings.PaperSources)
            {
                if (source.SourceName.ToUpper().Trim() == Tray.ToUpper().Trim())
                {
                    doc.DefaultPageSettings.PaperSource = source;
                    break;
                }
            }
            doc.Print();
        }
    }
}
