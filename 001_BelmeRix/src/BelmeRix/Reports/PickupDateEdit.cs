/*
 * Lists dispensed prescriptions and lets the user rewrite their pickup dates in bulk. Generate
 * builds a SQL filter from the date range, Rx number and patient, then binds the rows to the
 * summary grid. Clicking a row or using Sel All or Unsel All flips its "Select" cell and recolours
 * it. The pickup date button reads the Recordids of checked rows and runs one update per id. It
 * then calls Generate again so the grid shows the stored values.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using System.Data.SqlClient;
using GARLADOR.BLL;
using System.Drawing;

namespace BelmeRix.Reports
{
    /// <summary>
    /// / UI name:- PickupDateEdit
    /// /It is UI to change/edit pickup derails
    /// </summary>
    public partial class PickupDateEdit : Form
    {
        public PickupDateEdit()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Converting fill_date to a style 101 string and back drops its time, so a fill at
                // 3 PM on the To day still counts. Both ends of the range are inclusive.
                string swhere = "and (convert(datetime,convert(varchar(20),pr.fill_date,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "'))";

                // Dashes are stripped first, so "12-34" is tested as "1234".
                if (txtRx.Text.Replace("-", "").Trim() != "")
                {
                    // A numeric Rx number replaces the date clause instead of adding to it, so the
                    // date range is ignored. "1234" becomes like '1234%' and matches 1234 and
                    // 12345. Rx text that is not numeric adds no filter.
                    if (GARLADOR.ClsGeneral.IsNumeric(txtRx.Text.Trim().Replace("-", "")))
                        swhere = " and pr.RxPrintID like '" + txtRx.Text.Replace("-", "").Replace("'", "''") + "%' ";
                }
                // The patient filter applies only when the box has text and its Tag holds a value
                // other than empty or "0". The Tag is used as the patient id.
                if (txtPatienName.TextBox1.Text.Trim() != "" && txtPatienName.Tag.ToString().Trim() != "" && txtPatienName.Tag.ToString().Trim()!="0")
                {
                    swhere += " and pr.patientid = '" + txtPatienName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }
                   // Only rows with dispense status 1, 3 or 11 appear. SNo numbers rows from the
                   // newest fill date, and the pickup date is shown without its time.
                   DataTable DtHistory = DB.GetData("select row_number() over (order by fill_date desc) as 'SNo',pr.Recordid,pr.RxPrintID,pr.Fill_Date,convert(datetime,convert(varchar(20),pr.pickupdate,101)) pickupdate,m1.Shortdesc Dis,pt.Pname,dr.Drug_name from rx_process pr " +
                                        " left outer join rx_patient pt on pt.recordid=pr.patientid "+
                                           " left outer join rx_drug dr on dr.recordid=pr.drugid"+
                                        " left outer join mRxDeliveryStatus m1 on m1.ID=pr.Dispense_Status where pr.dispense_status in (1,3,11) " + swhere);
                   if (DtHistory.Rows.Count > 0)
                   {
                       dgvSummary.DataSource = DtHistory;
                       // The query returns no "Select" column, yet the lines below index one, so
                       // the grid needs it to exist after this call.
                       ClsGeneral.DgvSetting(dgvSummary, true, "", "SNo,Select,Dis");
                       dgvSummary.Columns["Recordid"].Visible = false;
                       dgvSummary.Columns["Select"].Width = 20;
                       dgvSummary.Columns["Select"].HeaderText = "";
                     
                       dgvSummary.Columns["SNo"].Width = 30;
                       dgvSummary.Columns["SNo"].HeaderText = "";

                       dgvSummary.Columns["RxPrintID"].Width = 80;
                       dgvSummary.Columns["RxPrintID"].HeaderText = "Rx#";
                       dgvSummary.Columns["Fill_Date"].Width = 70;
                       dgvSummary.Columns["Fill_Date"].HeaderText = "Fill Date";

                       dgvSummary.Columns["pickupdate"].Width = 100;
                       dgvSummary.Columns["pickupdate"].HeaderText = "PickedUp Date";

                       dgvSummary.Columns["Dis"].Width = 50;
                       dgvSummary.Columns["Pname"].Width = 170;
                       dgvSummary.Columns["Pname"].HeaderText = "Patient";
                       dgvSummary.Columns["Drug_name"].Width = 300;
                       dgvSummary.Columns["Drug_name"].HeaderText = "Drug";
                   }
                   else
                   {
                       // Clearing the DataSource removes the previous results, so no stale rows
                       // stay selectable for an update.
                       Validation.v.MsgBox("No Record found");
                       dgvSummary.DataSource = null;
                       btnGenReport.Focus();
                       btnGenReport.Select();
                   }
            }
            catch
            {
            }
        }

        private void PickupDateEdit_Load(object sender, EventArgs e)
        {
            try
            {
                txtPatienName.CtrlType = "Patient";
                txtPatienName.TextBox1.Width = txtPatienName.Width;

                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);


                // The chosen-date picker starts at the program's current date and stays disabled
                // until Other Date is checked.
                dtpLabelFillDate.Value = GlobalVariables.CurrentDate;
                dtpLabelFillDate.Enabled = false;

                dtpFrom.Focus();
                dtpFrom.Select();
            }
            catch
            {
            }
        }

        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the patient box only moves focus to Generate. It does not run the search.
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing and hovering give the same
        /// highlight.
        /// </summary>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the button's look to match its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvSummary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are skipped here. Sorting is handled in the
            // column header handler.
            if (e.RowIndex > -1)
            {
                // Column lookup by name ignores case, so "Select", "select", "SNo" and "Sno" all
                // reach the same cells.
                dgvSummary.Rows[e.RowIndex].Cells["Select"].Value = !(Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["Select"].Value));
                if (Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["Select"].Value))
                {
                    dgvSummary.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvSummary.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSummary.Rows[e.RowIndex].Cells["Sno"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }


            }
        }

        private void dtpLabelFillDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void chkSameAsFillDate_CheckedChanged(object sender, EventArgs e)
        {
            // The two checkboxes exclude each other. Clearing Same As Fill Date leaves Other Date
            // as it is.
            if (chkSameAsFillDate.Checked)
            {
                chkOtherDate.Checked = false;
                dtpLabelFillDate.Enabled = false;
            }
        }

        private void chkOtherDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOtherDate.Checked)
            {
                chkSameAsFillDate.Checked = false;
                dtpLabelFillDate.Enabled = true;
            }
            else
            {
                dtpLabelFillDate.Enabled = false;
            }
        }

        private void btnChangePickupDate_Click(object sender, EventArgs e)
        {
            try
            {
                // The result is treated as a comma-separated list of Recordids from the checked
                // rows. Empty entries are skipped below.
                string selectrx = ClsGeneral.GetCheckedDetail(dgvSummary, "Select", "Recordid");
                if (selectrx.Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected");
                    btnChangePickupDate.Focus();
                    btnChangePickupDate.Select();
                    return;
                }
                string[] selectedrx = selectrx.Split(',');
                foreach (var rx in selectedrx)
                {
                    if (rx.Trim() == "") continue;

                    // If neither checkbox is checked, no update runs, but the message and refresh
                    // below still happen.
                    if (chkSameAsFillDate.Checked)
                    {
                        // DATEDIFF(day, 0, fill_date) counts whole days to the fill day. Adding
                        // them to the current time of day (style 108) keeps the fill day with the
                        // present clock time: a 9:00 fill updated at 14:30:05 becomes that day at
                        // 14:30:05.
                        DB.GetData("update rx_process set PickupDate=DATEADD(day, DATEDIFF(day, 0, fill_date), CONVERT(VARCHAR, getdate(), 108)) where recordid=" + rx.Trim());
                    }
                    else if (chkOtherDate.Checked)
                    {
                        // The picker value is written with its time of day, unlike the fill-date
                        // option.
                        DB.GetData("update rx_process set PickupDate='" + dtpLabelFillDate.Value + "' where recordid=" + rx.Trim());
                    }
                }
                // This is always true here, since an empty selection already returned above.
                if (selectrx.Trim() != "")
                {
                    Validation.v.MsgBox("Pickedup date edited successfully with selected rx#");
                    // Regenerating reloads the grid with the new pickup dates. The checks are lost
                    // because the rows are rebound.
                    btnGenReport_Click(sender, e);
                }
                btnChangePickupDate.Focus();
                btnChangePickupDate.Select();
            }
            catch
            {
            }
        }

        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSummary);
            }
            catch
            {
            }
        }

        #region Select and deselect all data 

        /// <summary>
        /// true ticks every row and false clears every row. The colours are then redrawn to match.
        /// </summary>
        private void SelectAll(bool type)
        {
            try
            {
                // EndEdit commits a checkbox still in edit mode, so the loop's values are not
                // overwritten by a pending edit.
                this.dgvSummary.EndEdit();
                foreach (DataGridViewRow dr in dgvSummary.Rows)
                {
                    dr.Cells["Select"].Value = type;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user, while the other handlers discard theirs
                // silently.
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Selected rows get the SNo colour on both the select and SNo cells, and unselected rows
        /// get the empty colour. This keeps the colours in step after bulk changes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            this.dgvSummary.EndEdit();
            foreach (DataGridViewRow dr in dgvSummary.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            this.dgvSummary.EndEdit();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        #endregion Select and deselect all data 

    }
}
