/*
 * Loads a selected patient's data when a row is clicked in either patient grid. The clicked row's
 * trimmed PatientID goes to BindAllRx and then to GetHistoryData, which refills the history grid
 * from a stored procedure for that patient. Errors in each method are caught and ignored.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using Newtonsoft.Json;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace GARLADOR
{
    public partial class RxTransmit : System.Windows.Forms.Form 
    {
        System.Windows.Forms.DataGridView dgvHistory;

        private System.Windows.Forms.DataGridView dgvPatientWise;
        private System.Windows.Forms.DataGridView dgvPatientWiseLTC;

        private System.ComponentModel.IContainer components;
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Disposes the component container only on an explicit dispose with a non-null
                // container; base.Dispose runs in every case.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
        //Select patient 
        private void dgvPatientWise_CellClick(object sender, DataGridViewCellEventArgs e) 
        {
            try
            {
                // A row or column index of -1 is a header click, which has no patient, so it does
                // nothing.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // If the PatientID cell is null or BindAllRx throws, the catch also skips the
                    // history reload below.
                    BindAllRx(dgvPatientWise.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                    GetHistoryData(dgvPatientWise.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                }
            }
            catch { }
        }

        private void dgvPatientWiseLTC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // Same flow as the other grid, reading the PatientID column of the LTC grid.
                    BindAllRx(dgvPatientWiseLTC.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                    GetHistoryData(dgvPatientWiseLTC.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                }
            }
            catch { }
        }

        private void GetHistoryData(string PatientID)
        {
            try
            {
                // Clearing first leaves the grid blank, not showing the previous patient, when the
                // query returns no rows or fails.
                dgvHistory.DataSource = null;
                DataTable dt = DB.GetData("RXP_GetWorkFlowStuckRxVQPatientWise", "@PatientID", PatientID);
                if (dt.Rows.Count > 0)
                {
                    dgvHistory.DataSource = dt;
                    ClsGeneral.DgvSetting(dgvHistory, false, "", "RxS");
                    dgvHistory.DefaultCellStyle.Font = new Font(dgvHistory.DefaultCellStyle.Font.FontFamily, 9, FontStyle.Regular);
                    // These columns must exist in the result, or the catch stops the remaining
                    // width setting.
                    dgvHistory.Columns["RxNo"].Width = 70;
                    dgvHistory.Columns["RxS"].Width = 100;
                }
            }
            catch { }
        }

    }
}
