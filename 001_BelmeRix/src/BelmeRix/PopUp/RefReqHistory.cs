/*
 * Shows a read-only grid of refill request log rows handed in by the caller through dtHis, fitting
 * the grid and form height to the row count. It also lets the user save one remark or flip the
 * response status for the RxID found in the first grid row. Each button handler writes to
 * Rx_RefillRequestLog through DB.GetData, then copies the new value into every grid row so the
 * view matches without reloading. The remark box, its label and both buttons start hidden by the
 * designer settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;

namespace BelmeRix.PopUp
{
    public partial class RefReqHistory : Form
    {
        /// <summary>
        /// Must be assigned before the form is shown, because the Load handler binds it straight to
        /// the grid, and it must carry the column names that GetData styles.
        /// </summary>
        public DataTable dtHis;
        public RefReqHistory()
        {
            Tag = true;
            InitializeComponent();
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only key-down and system key-down messages are checked, so Escape closes the form
            // once per press and not again on key-up.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Close if the keystroke is Esc and return true to notify .NET that the key was processed
                if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
       
        private void RefReqHistory_Load(object sender, EventArgs e)
        {
            // Setting a fixed position here replaces the centre-on-parent start position chosen in
            // the designer.
            this.Location = new System.Drawing.Point(2, 260);
            GetData();
        }
        private void GetData()
        {
            try
            {
                // Columns["name"] gives null for a column the table lacks, so any missing required
                // column throws on the next property set and jumps to the catch below, skipping
                // the sizing.
                dgvRefills.DataSource = dtHis;
                ClsGeneral.DgvSetting(dgvRefills, false, "Qty", "SNo,ReqType,Respose,RefReq");
                dgvRefills.Columns["RxID"].Visible = false;
                dgvRefills.Columns["SNo"].Width = 20;
                dgvRefills.Columns["SNo"].HeaderText = "";
                dgvRefills.Columns["Rx#"].Width = 70;
                dgvRefills.Columns["Patient"].Width = 100;
                dgvRefills.Columns["NDC"].Width = 70;
                dgvRefills.Columns["Drug"].Width = 100;
                dgvRefills.Columns["Qty"].Width = 40;
                dgvRefills.Columns["Prescriber"].Width = 90;
                // ReqPres, RPH and Tech are optional columns; each has its own empty catch, so
                // their absence leaves the other columns unaffected.
                try { dgvRefills.Columns["ReqPres"].Width = 90; }
                catch { }
                try { dgvRefills.Columns["RPH"].Width = 35; }
                catch { }
                try { dgvRefills.Columns["Tech"].Width = 35; }
                catch { }
                dgvRefills.Columns["Date"].Width = 90;
                dgvRefills.Columns["ReqType"].Width = 50;
                dgvRefills.Columns["ReqStatus"].Width = 70;
                dgvRefills.Columns["RefReq"].Width = 60;
                dgvRefills.Columns["Respose"].Width = 35;
                dgvRefills.Columns["Respose"].HeaderText = "Res";
                dgvRefills.Columns["Remarks"].Width = 150;
                
                // Below 21 rows the grid is as tall as its rows plus header, e.g. 5 rows of 22 px
                // with a 23 px header gives 110 + 23 + 2 = 135; from 21 rows up it is capped at
                // 400 and scrolls. An empty table makes Rows[0] throw, which is logged and shown.
                if (dgvRefills.Rows.Count < 21)
                    dgvRefills.ClientSize = new System.Drawing.Size(1420, (dgvRefills.Rows.Count * dgvRefills.Rows[0].Height) + dgvRefills.ColumnHeadersHeight + 2);
                else
                    dgvRefills.ClientSize = new System.Drawing.Size(1420, 400);
                // The extra 40 px leaves room for the strip above the grid, which starts at y =
                // 34.
                this.Size = new System.Drawing.Size(1420, dgvRefills.Height + 40);
            }
            catch (Exception ex)
            {
                // The failure is logged with the application details first, then shown to the
                // user.
                Errorlog.WriteError("RefReqHistory", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void btnNotes_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only remarks are refused and focus goes back to the box for
                // correction.
                if (txtRemark.Text.Trim() == "")
                {
                    v.MsgBox("Invalid Remark.");
                    txtRemark.Focus();
                    txtRemark.SelectAll();
                    return;
                }
                if (v.MsgBoxWarningYesNo("Are you sure you want to Add Remarks with selected Rx# ?") == DialogResult.No)
                {
                    btnNotes.Focus();
                    btnNotes.Select();
                    return;
                }
                else
                {
                    try
                    {
                        // Only the first row's RxID is read, and the update matches every log row
                        // with that RxID. A non-numeric value makes the click do nothing, without
                        // a message.
                        if (ClsGeneral.IsNumeric(dgvRefills.Rows[0].Cells["RxID"].Value.ToString().Trim()))
                        {
                            // Apostrophes are removed and the text upper-cased before it is placed
                            // into the SQL text.
                            DB.GetData("update Rx_RefillRequestLog set Remarks='" + txtRemark.Text.ToUpper().Replace("'", "").Trim() + "' where RxID=" + dgvRefills.Rows[0].Cells["RxID"].Value.ToString().Trim());
                            // Every grid row gets the same remark, matching the update by RxID; a
                            // missing Remarks column is ignored per row.
                            foreach (DataGridViewRow row in dgvRefills.Rows)
                            {
                                try
                                {
                                    row.Cells["Remarks"].Value = txtRemark.Text.ToUpper().Trim();
                                }
                                catch
                                {
                                }
                            }
                            // The box is cleared only after the update has run.
                            txtRemark.Text = "";
                            v.MsgBox("Notes added successfully.");
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        private void btnResponseStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No returns focus to the notes button.
                if (v.MsgBoxWarningYesNo("Are you sure you want to Update Response Status with selected Rx# ?") == DialogResult.No)
                {
                    btnNotes.Focus();
                    btnNotes.Select();
                    return;
                }
                else
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(dgvRefills.Rows[0].Cells["RxID"].Value.ToString().Trim()))
                        {
                            // The first row's value decides the direction: "y" in any case asks a
                            // second confirmation and then sets 0 and "N"; any other value sets 1
                            // and "Y" with no second prompt. A null cell makes ToString throw, and
                            // the empty catch swallows it.
                            if (dgvRefills.Rows[0].Cells["Respose"].Value.ToString().Trim().ToLower() == "y")
                            {
                                if (v.MsgBoxWarningYesNo("Are you sure you want to Update Response Status To NO with selected Rx# " + dgvRefills.Rows[0].Cells["Rx#"].Value.ToString().Trim() + "?") == DialogResult.Yes)
                                {
                                    DB.GetData("update Rx_RefillRequestLog set ResponseStatus=0 where RxID=" + dgvRefills.Rows[0].Cells["RxID"].Value.ToString().Trim());
                                    foreach (DataGridViewRow row in dgvRefills.Rows)
                                    {
                                        try
                                        {
                                            row.Cells["Respose"].Value = "N";
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            else
                            {
                                DB.GetData("update Rx_RefillRequestLog set ResponseStatus=1 where RxID=" + dgvRefills.Rows[0].Cells["RxID"].Value.ToString().Trim());
                                foreach (DataGridViewRow row in dgvRefills.Rows)
                                {
                                    try
                                    {
                                        row.Cells["Respose"].Value = "Y";
                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                        }
                        // The message appears after the inner block finishes, including when RxID
                        // is not numeric or the second confirmation is declined.
                        v.MsgBox("Response Status updated successfully.");
                        btnResponseStatus.Focus();
                        btnResponseStatus.Select();
                    }
                    catch { }
                }
            }
            catch { }
        }
    }
}
