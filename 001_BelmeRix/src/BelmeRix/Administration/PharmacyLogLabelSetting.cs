using System.Drawing;
using System.Windows.Forms;
using GlobalData;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The pharmacy log label (the label kept with the pharmacy's copy of an Rx): the screens that
    /// bill or transmit an Rx print it through printPHLabel; the screen itself previews the label
    /// of a typed Rx#.
    /// </summary>
    public class PharmacyLogLabelSetting : Form
    {
        private TextBox txtRxNo;
        private Button btnPreview;

        public PharmacyLogLabelSetting()
        {
            Text = "Pharmacy Log Label Setting";
            ClientSize = new Size(360, 60);
            Controls.Add(new Label { Text = "Rx#", Left = 10, Top = 20, Width = 40 });
            txtRxNo = new TextBox { Left = 55, Top = 17, Width = 180 };
            btnPreview = new Button { Text = "Preview", Left = 245, Top = 15, Width = 100 };
            btnPreview.Click += (s, e) => NHLabelDesignSetting.PreviewLabel(txtRxNo.Text.Trim(), rx => printPHLabel("PrintPriview", rx));
            Controls.AddRange(new Control[] { txtRxNo, btnPreview });
        }

        /// <summary>Prints the Rx's pharmacy log label on the log label printer, or previews it when Type is "PrintPriview".</summary>
        public void printPHLabel(string Type, string RxID)
        {
            NHLabelDesignSetting.PrintLabel(RxID, Type, GlobalVariables.PHPrinter, GlobalVariables.PHTray);
        }
    }
}
