// Stands in for SAP Crystal Reports' CrystalDecisions.Windows.Forms viewer: shows the tables of the
// report it is given in a grid, with the report's parameter values above them.
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    public class CrystalReportViewer : UserControl
    {
        private readonly Label header = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(tabs);
            Controls.Add(header);
        }

        public int ActiveViewIndex { get; set; }
        /// <summary>
        /// The selection formulas are stored but never applied to the rows shown, where the Crystal
        /// viewer filters records by them.
        /// </summary>
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public bool ShowPrintButton { get; set; }
        public ParameterFields ParameterFieldInfo { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                RefreshReport();
            }
        }

        public void RefreshReport()
        {
            tabs.TabPages.Clear();
            var report = reportSource as ReportDocument;
            if (report == null)
                return;
            foreach (var field in ParameterFieldInfo ?? new ParameterFields())
                report.SetParameterValue(field.Name, field.CurrentValues.FirstOrDefault());
            header.Text = string.Join("\n", report.ToText().Split('\n').TakeWhile(l => l.Length > 0));
            foreach (var table in report.Tables())
            {
                var page = new TabPage(table.TableName);
                page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true, AllowUserToAddRows = false });
                tabs.TabPages.Add(page);
            }
        }
    }
}
