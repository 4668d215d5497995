using System.Drawing;
using System.Windows.Forms;
using GlobalData;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The OPUS label (a patient whose labels are in OPUS form, labellanguage 3): the screens that
    /// fill or verify an Rx print it through printRxOpusLabel; the screen itself previews the
    /// label of a typed Rx#.
    /// </summary>
    public class RxOPUSLabelSetting : Form
    {
        private TextBox txtRxNo;
        private Button btnPreview;

        public RxOPUSLabelSetting()
        {
            Text = "OPUS Label Setting";
            ClientSize = new Size(360, 60);
            Controls.Add(new Label { Text = "Rx#", Left = 10, Top = 20, Width = 40 });
            txtRxNo = new TextBox { Left = 55, Top = 17, Width = 180 };
            btnPreview = new Button { Text = "Preview", Left = 245, Top = 15, Width = 100 };
            btnPreview.Click += (s, e) => NHLabelDesignSetting.PreviewLabel(txtRxNo.Text.Trim(), rx => printRxOpusLabel("PrintPriview", rx, false, "", GlobalVariables.DefaultOpusLabelForm));
            Controls.AddRange(new Control[] { txtRxNo, btnPreview });
        }

        /// <summary>Prints the Rx's OPUS label on the Rx label printer, or previews it when Type is "PrintPriview".</summary>
        public void printRxOpusLabel(string Type, string RxID, bool IsReprint, string Remark, string LabelForm)
        {
            NHLabelDesignSetting.PrintLabel(RxID, Type, GlobalVariables.RxLabelPrinter, GlobalVariables.LabelPrinterTray);
        }
    }
}
