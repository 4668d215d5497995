namespace GARLADOR
{
    public partial class Rx_AddInfo : System.Windows.Forms.Form
    {
        private void cmbTime4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbTime4.SelectedIndex > 0) chkTime4.Checked = true;
                else
                    chkTime4.Checked = false;
            }
            catch
            {
            }
        }

        private void cmbTime5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbTime5.SelectedIndex > 0) chkTime5.Checked = true;
                else
                    chkTime5.Checked = false;
            }
            catch
            {
            }
        }

        private void cmbTime6_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbTime6.SelectedIndex > 0) chkTime6.Checked = true;
                else
                    chkTime6.Checked = false;
            }
            catch
            {
            }
        }

        private void chkSplitSig_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (chkSplitSig.Checked)
                {
                    if (chkTime1.Checked)
                    {
                        chkSig1Dose1.Checked = true;
                        txtSigInfo1.Text = lblSigInfo.Text;
                        txtSplitSigQty1.Text = txtQty1.Text.Trim();
                    }
                    if (chkTime2.Checked)
                    {
                        chkSig2Dose2.Checked = true;
                        txtSigInfo2.Text = lblSigInfo.Text;
                        txtSplitSigQty2.Text = txtQty2.Text.Trim();
                    }
                    if (chkTime3.Checked)
                    {
                        chkSig3Dose3.Checked = true;
                        txtSigInfo3.Text = lblSigInfo.Text;
                        txtSplitSigQty3.Text = txtQty3.Text.Trim();
                    }
                    if (chkTime4.Checked)
                    {
                        chkSig4Dose4.Checked = true;
                        txtSigInfo4.Text = lblSigInfo.Text;
                        txtSplitSigQty4.Text = txtQty4.Text.Trim();
                    }
                    if (chkTime5.Checked)
                    {
                        chkSig5Dose5.Checked = true;
                        txtSigInfo5.Text = lblSigInfo.Text;
                        txtSplitSigQty5.Text = txtQty5.Text.Trim();
                    }
                    if (chkTime6.Checked)
                    {
                        chkSig6Dose6.Checked = true;
                        txtSigInfo6.Text = lblSigInfo.Text;
                        txtSplitSigQty6.Text = txtQty6.Text.Trim();
                    }

                }
                else
                {
                    ResetSplitSig();
                }
            }
            catch
            {
            }
        }

        private void dtpSplitSigStartDate1_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                dtpSplitSigStartDate2.Value = dtpSplitSigStartDate1.Value;
                dtpSplitSigStartDate3.Value = dtpSplitSigStartDate1.Value;
                dtpSplitSigStartDate4.Value = dtpSplitSigStartDate1.Value;
                dtpSplitSigStartDate5.Value = dtpSplitSigStartDate1.Value;
                dtpSplitSigStartDate6.Value = dtpSplitSigStartDate1.Value;
            }
            catch
            {
            }
        }
        private void dtpSplitSigEndDate1_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                dtpSplitSigEndDate2.Value = dtpSplitSigEndDate1.Value;
                dtpSplitSigEndDate3.Value = dtpSplitSigEndDate1.Value;
                dtpSplitSigEndDate4.Value = dtpSplitSigEndDate1.Value;
                dtpSplitSigEndDate5.Value = dtpSplitSigEndDate1.Value;
                dtpSplitSigEndDate6.Value = dtpSplitSigEndDate1.Value;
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
