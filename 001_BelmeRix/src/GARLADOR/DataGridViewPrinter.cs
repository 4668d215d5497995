/*
 * Draws a grid onto printed pages and resumes where the last page stopped. The nextRow field is
 * the only state shared between pages: BeginPrint resets it to 0, so a preview followed by a print
 * starts again from the first row. On each call the caller's PrintPage handler gets back whether
 * rows remain, and it should pass that on as HasMorePages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Prints a grid's visible columns page by page: the pharmacy name, the title and period on
    /// top, then the header and as many rows as fit, the columns scaled to the page width.
    /// ClsGeneral.DgvPrinting sets one up; the screen's PrintPage handler calls DrawDataGridView.
    /// </summary>
    public class DataGridViewPrinter
    {
        readonly DataGridView grid;
        readonly PrintDocument document;
        readonly string title, period;
        /// <summary>
        /// Index of the first grid row not yet printed; it advances as rows are drawn.
        /// </summary>
        int nextRow;

        public DataGridViewPrinter(DataGridView grid, PrintDocument document, string title, string period)
        {
            this.grid = grid;
            this.document = document;
            this.title = title;
            this.period = period;
            document.BeginPrint += (s, e) => nextRow = 0;
        }

        /// <summary>Draws one page; true when rows are left for another page.</summary>
        public bool DrawDataGridView(Graphics g)
        {
            return DrawDataGridView(g, Color.LightGray);
        }

        /// <summary>As DrawDataGridView, the header row filled with the colour given.</summary>
        public bool DrawDataGridView(Graphics g, Color headerBackColor)
        {
            Rectangle area = document.DefaultPageSettings.Bounds;
            // A 40-unit margin on every side of the page.
            area.Inflate(-40, -40);
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>()
                .Where(c => c.Visible && !(c is DataGridViewCheckBoxColumn)).OrderBy(c => c.DisplayIndex).ToList();
            // The factor that fits all columns to the page width: an area 750 wide and columns
            // totalling 1500 give 0.5. Math.Max keeps an empty column list from dividing by zero.
            float scale = (float)area.Width / Math.Max(1, columns.Sum(c => c.Width));
            using (Font font = new Font("Arial", 8), bold = new Font("Arial", 8, FontStyle.Bold), head = new Font("Arial", 11, FontStyle.Bold))
            {
                float y = area.Top;
                g.DrawString(GlobalData.GlobalVariables.PharmacyName, head, Brushes.Black, area.Left, y);
                y += head.GetHeight(g);
                // The period follows the title after three spaces, or is left off when it is
                // empty.
                g.DrawString(title.Trim() + (period == "" ? "" : "   " + period), bold, Brushes.Black, area.Left, y);
                y += bold.GetHeight(g) + 6;
                // Font height plus 4 of padding per row.
                float rowHeight = font.GetHeight(g) + 4;
                using (Brush header = new SolidBrush(headerBackColor))
                    g.FillRectangle(header, area.Left, y, area.Width, rowHeight);
                DrawRow(g, columns, c => c.HeaderText, bold, area.Left, y, scale, rowHeight);
                y += rowHeight;
                // A row is drawn only if it fits above the bottom margin; otherwise it waits for
                // the next page.
                while (nextRow < grid.Rows.Count && y + rowHeight <= area.Bottom)
                {
                    DataGridViewRow row = grid.Rows[nextRow++];
                    DrawRow(g, columns, c => Convert.ToString(row.Cells[c.Index].FormattedValue), font, area.Left, y, scale, rowHeight);
                    y += rowHeight;
                }
            }
            return nextRow < grid.Rows.Count;
        }

        static void DrawRow(Graphics g, List<DataGridViewColumn> columns, Func<DataGridViewColumn, string> text, Font font, float x, float y, float scale, float height)
        {
            foreach (DataGridViewColumn c in columns)
            {
                RectangleF cell = new RectangleF(x, y, c.Width * scale, height);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                // Text stays on one line and is cut with an ellipsis when it is wider than its
                // cell.
                g.DrawString(text(c), font, Brushes.Black, cell, new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap });
                x += cell.Width;
            }
        }
    }
}
