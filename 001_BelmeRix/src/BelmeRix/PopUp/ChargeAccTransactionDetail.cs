/*
 * Shows a read-only account ledger from the caller-filled dtHis, with totals billed, totals
 * received and the balance in boxes above the grid. On load the form moves to a fixed screen spot,
 * and GetData binds the table, sets column widths and headers, sizes the grid and form to the row
 * count, and sums the debit and credit columns. Escape closes the form through ProcessCmdKey, and
 * button1 is also set as the CancelButton.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace BelmeRix.PopUp
{
    public partial class ChargeAccTransactionDetail : Form
    {
        /// <summary>
        /// Must be set before the form loads and must have SNo, PName, NhName, Perticular,
        /// AmtDebited, AmtCredited and Date columns.
        /// </summary>
        public DataTable dtHis;
        public ChargeAccTransactionDetail()
        {
            this.Tag = true;
            InitializeComponent();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
           #region Method
           // keyData is compared as text, so only a bare Escape matches; with a modifier the text
           // reads like "Escape, Shift" and falls through to the base handler. Returning true
           // marks the key as handled.
           if ((msg.Msg == (int)GARLADOR.WMessages.WM_KEYDOWN) || msg.Msg == (int)GARLADOR.WMessages.WM_SYSKEYDOWN)
               {
                   #region Keys
                   if (keyData.ToString().Trim() == "Escape")
                   {
                        this.Close();
                        return true;
                   }
                   #endregion
               }
             #endregion
            return base.ProcessCmdKey(ref msg, keyData);
       }
        private void GetData()
        {
            try
            {
                #region Code

                #region Refills
                dgvRefills.DataSource = dtHis;
                GARLADOR.ClsGeneral.DgvSetting(dgvRefills, false, "AmtDebited,AmtCredited", "SNo");
                dgvRefills.Columns["SNo"].Width = 30;
                dgvRefills.Columns["SNo"].HeaderText = "";
                dgvRefills.Columns["PName"].Width = 120;
                dgvRefills.Columns["PName"].HeaderText = "Patient";
                dgvRefills.Columns["NhName"].Width = 120;
                dgvRefills.Columns["NhName"].HeaderText = "LTC";
                dgvRefills.Columns["Perticular"].Width = 120;
                dgvRefills.Columns["Perticular"].HeaderText = "Remark";
                dgvRefills.Columns["AmtDebited"].Width = 100;
                dgvRefills.Columns["AmtCredited"].Width = 100;
                dgvRefills.Columns["Date"].Width = 100;
                dgvRefills.Columns["AmtDebited"].DefaultCellStyle.Format = "0.00##";
                dgvRefills.Columns["AmtCredited"].DefaultCellStyle.Format = "0.00##";
                // Below 21 rows the grid is sized to fit: row count times the first row's height,
                // plus the header, plus 2 pixels; for example 5 rows of 22 with a 23-pixel header
                // give 135. At 21 or more rows it is capped at 400 and scrolls.
                if (dgvRefills.Rows.Count < 21)
                    dgvRefills.ClientSize = new Size(1100, dgvRefills.Rows.Count * (dgvRefills.Rows.Count > 0 ? dgvRefills.Rows[0].Height : 0) + dgvRefills.ColumnHeadersHeight + 2);
                else
                    dgvRefills.ClientSize = new Size(1100, 400);

                // Leaves 60 pixels above the grid for the note and the total boxes.
                this.Size = new Size(1100, dgvRefills.Height + 60);

                double totalCharge = 0.00;
                double TotalReceived = 0.00;
                // The per-row catch means a null cell throws on ToString and skips the rest of
                // that row, so a debit already added stays counted; non-numeric cells add nothing.
                foreach (DataGridViewRow drRow in dgvRefills.Rows)
                {
                    try
                    {
                        if (GARLADOR.ClsGeneral.IsNumeric(drRow.Cells["AmtDebited"].Value.ToString().Trim()))
                        {
                            totalCharge += Convert.ToDouble(drRow.Cells["AmtDebited"].Value.ToString().Trim());
                        }
                        if (GARLADOR.ClsGeneral.IsNumeric(drRow.Cells["AmtCredited"].Value.ToString().Trim()))
                        {
                            TotalReceived += Convert.ToDouble(drRow.Cells["AmtCredited"].Value.ToString().Trim());
                        }
                    }
                    catch { }
                }

                txtTotalReceived.Text = "Total Amount Received : " + string.Format("{0:0.00}", TotalReceived);
                txtTotalBilled.Text = "Total Amount Billed : " + string.Format("{0:0.00}", totalCharge);
                // Balance is billed minus received; for example 300 billed and 120 received show
                // "Balance : 180.00".
                txtTotalBalance.Text = "Balance : " + string.Format("{0:0.00}", (totalCharge - TotalReceived));
                txtTotalReceived.Font = new Font("arial", 13, FontStyle.Bold);
                txtTotalBilled.Font = new Font("arial", 13, FontStyle.Bold);
                txtTotalBalance.Font = new Font("arial", 13, FontStyle.Bold);
                #endregion

                #endregion code
            }
            catch (Exception exp)
            {
                // Logs under the name "RefReqHistory" with the method name and global application
                // details, then shows the message.
                GARLADOR.BLL.Errorlog.WriteError("RefReqHistory", "GetData", exp.Message, exp, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(exp.Message);
            }
        }

        private void ChargeAccTransactionDetail_Load(object sender, EventArgs e)
        {
            // StartPosition is Manual in the designer, so this fixed location is kept.
            this.Location = new Point(2, 260);
            GetData();
        }

    }

}
