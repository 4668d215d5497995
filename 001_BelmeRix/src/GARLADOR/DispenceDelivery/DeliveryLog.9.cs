/*
 * Handles two grid events of the delivery log form and releases its components on disposal.
 * Clicking a detail grid column header reapplies the shared sort settings. Double-clicking a list
 * row passes either that one record or every record under a group row to SelectRecord. It then
 * recolors the row's select and SNo cells and calls DgvSNoChangeColor.
 */
using GlobalData;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;

namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {
        private void dgvDeliveryD_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sort setup is caught and ignored, so the click has no
                // visible error.
                ClsGeneral.DgvSortingSetting(dgvDeliveryD);
            }
            catch
            {
                
            }
        }
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row or header column report index -1 and are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // A row with an empty SNo starts a group. For example, double-clicking row 4
                    // when rows 5 to 7 have SNo values and row 8 has none passes rows 5, 6 and 7
                    // to SelectRecord and stops at row 8, or at the grid's end.
                    if (dgvList.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int g = e.RowIndex + 1; g < dgvList.Rows.Count; g++)
                        {
                            if (dgvList.Rows[g].Cells["SNo"].Value.ToString() == "")
                                break;
                            else
                                SelectRecord(dgvList.Rows[g], false);
                        }
                    }
                    else if (dgvList.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Value= !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            SelectRecord(dgvList.Rows[row.Index], false);
                        }
                    }
                    else
                    {
                        // A single record row is passed with true, unlike the false used for rows
                        // reached through a group row.
                        SelectRecord(dgvList.Rows[e.RowIndex], true);
                    }
                    // The highlight color follows the row's select value as it stands after
                    // SelectRecord has run.
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColor("");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, before the base
            // form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
