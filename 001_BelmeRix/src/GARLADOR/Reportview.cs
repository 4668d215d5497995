/*
 * Shows a Crystal report in a viewer and tells the caller, through two public fields, whether the
 * user printed or cancelled. A separate Print button appears only when the viewer's own print
 * button is hidden. That button collects printer settings from a standard dialog and sends the
 * report straight to the chosen printer.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace GARLADOR
{
    public partial class Reportview : Form
    {
        /// <summary>
        /// Stays 0 unless Cancel is clicked, which sets it to 1 before closing.
        /// </summary>
        public int rptview = 0;
        public bool isPrinted = false;
        public Reportview()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            isPrinted = false;
            rptview = 1;
            this.Close();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            MessageBox.Show("printed3");
        }

        private void Reportview_Load(object sender, EventArgs e)
        {
            isPrinted = false;
            // The form's Print button is the fallback for when the viewer hides its own print
            // button.
            button2.Visible = !this.Rpt.ShowPrintButton;
        }

        private void tsItem_Click(object sender, EventArgs e)
        {

        }

       
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            MessageBox.Show("printed1");
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            MessageBox.Show("printed2");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The dialog only gathers the printer name, copy count and page range; printing itself
            // goes through the report's own PrintToPrinter, not through this document.
            PrintDocument pd = new PrintDocument();
            PrintDialog printDialog1 = new PrintDialog();
            printDialog1.Document = pd;
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                
                int copies = pd.PrinterSettings.Copies;
                int fromPage = pd.PrinterSettings.FromPage;
                int toPage = pd.PrinterSettings.ToPage;
                String strPrinterName = pd.PrinterSettings.PrinterName;
                try
                {
                    // ReportSource must be a ReportDocument; any failure here is swallowed and
                    // leaves isPrinted false.
                    if (strPrinterName != "")
                    {
                        ((ReportDocument)Rpt.ReportSource).PrintOptions.PrinterName =strPrinterName;
                        ((ReportDocument)Rpt.ReportSource).PrintToPrinter(copies, false, fromPage, toPage);
                        isPrinted = true;
                    }
                }
                catch
                { 
                
                }
            }
        }

        private void Rpt_Load(object sender, EventArgs e)
        {
            isPrinted = false;
        }
    }
}
