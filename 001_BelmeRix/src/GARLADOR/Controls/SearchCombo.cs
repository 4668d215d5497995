using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR.Controls
{
    /// <summary>
    /// A search box: typing in TextBox1 lists the matching rows of its query (Query, or the one its
    /// CtrlType names) in the grid SetCtr; Enter, or a double click on the grid, takes a row: its
    /// DisplayMember goes to the text and its ValueMember to Tag (GetID).
    /// </summary>
    public class SearchCombo : UserControl
    {
        public enum ThreadingPriority
        {
            Lowest,
            BelowNormal,
            Normal,
            AboveNormal,
            Highest
        }

        // The rows each CtrlType searches when no Query is given.
        private static readonly Dictionary<string, string> TypeQueries = new Dictionary<string, string>
        {
            { "patient", "select RecordID, PName, DOB, Phone, ChargeAccount from RX_Patient where isnull(Status,'0') = '1'" },
            { "chargeaccount", "select RecordID, PName, DOB, Phone, ChargeAccount from RX_Patient where isnull(Status,'0') = '1' and ChargeAccount = 1" },
            { "drug", "select RecordID, Drug_Name as DrugName, NDC_ProductID, Manufacturer from RX_Drug where Active_Drug = '1'" },
            { "alldrug", "select RecordID, Drug_Name as DrugName, NDC_ProductID, Manufacturer from RX_Drug" },
            { "prescriber", "select RecordID, PrescriberName as Name, NPI, Dea_Number as DEA, State_License, Office_Phone as Phone from RX_Prescriber where Status = 1" },
            { "allprescriber", "select RecordID, PrescriberName as Name, NPI, Dea_Number as DEA, State_License, Office_Phone as Phone from RX_Prescriber" }
        };

        private readonly TextBox textBox1 = new TextBox();
        private DataGridView setCtr;
        private DataTable rows;
        private string rowsQuery;
        private bool choosing;
        /// <summary>True while the lookup sets its own text (a row being chosen).</summary>
        public bool locktextchange { get { return choosing; } }
        /// <summary>A state the screen marks while it works on the lookup (3 while a popup for it is open, else 0).</summary>
        public int indication;

        public SearchCombo()
        {
            textBox1.Name = "textBox1";
            textBox1.Dock = DockStyle.Fill;
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.TextChanged += TextBox1_TextChanged;
            textBox1.KeyDown += TextBox1_KeyDown;
            textBox1.KeyPress += TextBox1_KeyPress;
            Controls.Add(textBox1);
            Size = new Size(200, 21);
            Tag = "";
            ThreadPriority = ThreadingPriority.Normal;
            TotalRowAllowed = 10;
            DirectSearch = true;
        }

        public TextBox TextBox1
        {
            get { return textBox1; }
        }

        /// <summary>
        /// The grid that shows the matches; it starts hidden.
        /// </summary>
        public DataGridView SetCtr
        {
            get { return setCtr; }
            set
            {
                if (setCtr != null)
                {
                    setCtr.KeyDown -= SetCtr_KeyDown;
                    setCtr.CellDoubleClick -= SetCtr_CellDoubleClick;
                }
                setCtr = value;
                if (setCtr != null)
                {
                    setCtr.Visible = false;
                    setCtr.ReadOnly = true;
                    setCtr.AllowUserToAddRows = false;
                    setCtr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                    setCtr.KeyDown += SetCtr_KeyDown;
                    setCtr.CellDoubleClick += SetCtr_CellDoubleClick;
                }
            }
        }

        public string CtrlType { get; set; } = "";
        public string Query { get; set; } = "";
        public string QueryName { get; set; } = "";
        public string Filter { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public string HidenMember { get; set; } = "";
        public string SearchingMember { get; set; } = "";
        public int TotalRowAllowed { get; set; }
        public bool DirectSearch { get; set; }
        public bool LoadProfileData { get; set; }
        public GARLADOR.Mackenson.Lib.DataTypes.GARLADORTypes.TRILEAN AllowThreading { get; set; }
        public ThreadingPriority ThreadPriority { get; set; }
        public string ServerName { get; set; } = "";
        public string DatabaseName { get; set; } = "";
        public string UserId { get; set; } = "";
        public string Password { get; set; } = "";
        public string XmlFilePath { get; set; } = "";
        public string XMLFieldDisplay { get; set; } = "";
        public int x { get; set; }
        public int y { get; set; }

        /// <summary>
        /// The ValueMember of the row taken ("" when none).
        /// </summary>
        public string GetID
        {
            get { return Tag == null ? "" : Tag.ToString(); }
        }

        /// <summary>
        /// The query the search runs: Query when it has text, else the one of CtrlType.
        /// </summary>
        public string SearchQuery()
        {
            if (!string.IsNullOrWhiteSpace(Query))
            {
                return Query;
            }
            string sql;
            return TypeQueries.TryGetValue((CtrlType ?? "").Trim().ToLower(), out sql) ? sql : "";
        }

        /// <summary>
        /// The DataView row filter for a typed text: each searched column (SearchingMember, else
        /// DisplayMember) starting with the text, and Filter.
        /// </summary>
        public string RowFilter(string text)
        {
            string like = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            List<string> parts = new List<string>();
            string members = string.IsNullOrWhiteSpace(SearchingMember) ? DisplayMember : SearchingMember;
            foreach (string member in members.Split(','))
            {
                // A searched column the query gives under its display name (nursing_homename as LTC) is searched there.
                string column = rows != null && !rows.Columns.Contains(member.Trim()) ? DisplayMember : member.Trim();
                if (column != "")
                {
                    parts.Add("Convert([" + column + "], 'System.String') like '" + like + "*'");
                }
            }
            string filter = parts.Count == 0 ? "" : "(" + string.Join(" or ", parts) + ")";
            if (!string.IsNullOrWhiteSpace(Filter))
            {
                filter = filter == "" ? Filter : filter + " and (" + Filter + ")";
            }
            return filter;
        }

        /// <summary>
        /// Lists the rows matching text in SetCtr, at most TotalRowAllowed of them (0: all).
        /// </summary>
        public void Search(string text)
        {
            string sql = SearchQuery();
            if (setCtr == null || sql == "" || text.Trim() == "")
            {
                HideList();
                return;
            }
            if (rows == null || rowsQuery != sql)
            {
                rows = BLL.DB.GetData(sql);
                rowsQuery = sql;
            }
            DataView view = new DataView(rows);
            view.RowFilter = RowFilter(text.Trim());
            DataTable found = rows.Clone();
            foreach (DataRowView r in view)
            {
                if (TotalRowAllowed > 0 && found.Rows.Count >= TotalRowAllowed)
                {
                    break;
                }
                found.ImportRow(r.Row);
            }
            // The list binds the rows themselves, whatever list name a layout gave the grid.
            setCtr.DataMember = "";
            setCtr.DataSource = found;
            foreach (string member in HidenMember.Split(','))
            {
                if (member.Trim() != "" && setCtr.Columns.Contains(member.Trim()) && member.Trim() != DisplayMember)
                {
                    setCtr.Columns[member.Trim()].Visible = false;
                }
            }
            setCtr.Visible = found.Rows.Count > 0;
            if (setCtr.Visible)
            {
                setCtr.BringToFront();
            }
        }

        /// <summary>
        /// Takes a listed row: its DisplayMember into the text, its ValueMember into Tag.
        /// </summary>
        public void Choose(int rowIndex)
        {
            DataTable found = setCtr == null ? null : setCtr.DataSource as DataTable;
            if (found == null || rowIndex < 0 || rowIndex >= found.Rows.Count)
            {
                return;
            }
            DataRow row = found.Rows[rowIndex];
            choosing = true;
            if (found.Columns.Contains(DisplayMember))
            {
                textBox1.Text = row[DisplayMember].ToString();
            }
            choosing = false;
            Tag = found.Columns.Contains(ValueMember) ? row[ValueMember].ToString() : "";
            HideList();
            textBox1.Focus();
            textBox1.SelectAll();
        }

        public void HideList()
        {
            if (setCtr != null)
            {
                setCtr.Visible = false;
            }
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            if (!choosing && DirectSearch && textBox1.Focused)
            {
                Search(textBox1.Text);
            }
        }

        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (setCtr != null && setCtr.Visible && e.KeyCode == Keys.Down)
            {
                setCtr.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                HideList();
            }
        }

        /// <summary>
        /// Enter takes the current listed row; it comes after the KeyDown handlers, which see the
        /// list still shown and so leave the focus here.
        /// </summary>
        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && setCtr != null && setCtr.Visible)
            {
                Choose(setCtr.CurrentRow == null ? 0 : setCtr.CurrentRow.Index);
                e.Handled = true;
            }
            OnKeyPress(e);
        }

        private void SetCtr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && setCtr.CurrentRow != null)
            {
                Choose(setCtr.CurrentRow.Index);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                HideList();
                textBox1.Focus();
            }
        }

        private void SetCtr_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Choose(e.RowIndex);
        }
    }
}
