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

        // The controls that InitializeComponent (Rx_AddInfo.3.cs) creates.
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel grpEnterNursingHome, grpdays, panel1, panel3, panel2;
        private System.Windows.Forms.TextBox txtSigCode, txtOtherQty1, IntakexxDay6, IntakexxDay5, IntakexxDay4, IntakexxDay3, IntakexxDay2, IntakexxDay1;
        private System.Windows.Forms.TextBox txtQty6, txtQty5, txtQty4, txtQty3, txtQty2, txtQty1, txtOtherTime, txtSplitQty6;
        private System.Windows.Forms.TextBox txtSplitQty5, txtSplitQty4, txtSplitQty3, txtSplitQty2, txtSplitQty1, txtRePackCharges, txtSigCode6, txtSigCode5;
        private System.Windows.Forms.TextBox txtSigCode4, txtSigCode3, txtSigCode2, txtSigCode1, txtSplitSigQty6, txtSplitSigQty5, txtSplitSigQty4, txtSplitSigQty3;
        private System.Windows.Forms.TextBox txtSplitSigQty2, txtSplitSigQty1, txtSigInfo2, txtSigInfo1, txtSigInfo6, txtSigInfo5, txtSigInfo3, txtSigInfo4;
        private System.Windows.Forms.CheckBox chkMidNight, chkTime6, chkTime5, chkTime4, chkTime3, chkTime2, chkTime1, chkNurseOnly;
        private System.Windows.Forms.CheckBox chkMorning, chkNoon, chkEvening, chkBedTime, chkOtherTime, ChkSunday6, Chksaturday6, Chkfriday6;
        private System.Windows.Forms.CheckBox Chkthursday6, Chktuesday6, ChkMonday6, Chkwednesday6, ChkSunday5, Chksaturday5, Chkfriday5, Chkthursday5;
        private System.Windows.Forms.CheckBox Chktuesday5, ChkMonday5, Chkwednesday5, ChkSunday4, Chksaturday4, Chkfriday4, Chkthursday4, Chktuesday4;
        private System.Windows.Forms.CheckBox ChkMonday4, Chkwednesday4, ChkSunday3, Chksaturday3, Chkfriday3, Chkthursday3, Chktuesday3, ChkMonday3;
        private System.Windows.Forms.CheckBox Chkwednesday3, ChkSunday2, Chksaturday2, Chkfriday2, Chkthursday2, Chktuesday2, ChkMonday2, Chkwednesday2;
        private System.Windows.Forms.CheckBox ChkSunday1, Chksaturday1, Chkfriday1, Chkthursday1, Chktuesday1, ChkMonday1, Chkwednesday1, chkTextFormat;
        private System.Windows.Forms.CheckBox chkRepackChargesWithDispense, chkSplitLabels, chkRepackCharges, chkSplitSig, chkSig6PRN, chkSig6Dose1, chkSig5PRN, chkSig6Dose6;
        private System.Windows.Forms.CheckBox chkSig6Dose5, chkSig6Dose3, chkSig4PRN, chkSig6Dose2, chkSig6Dose4, chkSig3PRN, chkSig2PRN, chkSig5Dose1;
        private System.Windows.Forms.CheckBox chkSig1Dose4, chkSig5Dose6, chkSig5Dose5, chkSig1PRN, chkSig5Dose3, chkSig1Dose2, chkSig5Dose2, chkSig1Dose3;
        private System.Windows.Forms.CheckBox chkSig5Dose4, chkSig1Dose5, chkSig1Dose6, chkSig1Dose1, chkSig4Dose1, chkSig4Dose6, chkSig4Dose5, chkSig4Dose3;
        private System.Windows.Forms.CheckBox chkSig2Dose4, chkSig4Dose2, chkSig2Dose2, chkSig4Dose4, chkSig2Dose3, chkSig2Dose5, chkSig2Dose6, chkSig2Dose1;
        private System.Windows.Forms.CheckBox chkSig3Dose6, chkSig3Dose1, chkSig3Dose4, chkSig3Dose2, chkSig3Dose5, chkSig3Dose3, chkAutoDiscontinue;
        private System.Windows.Forms.ComboBox cmbRoute, cmbParataPassware, cmbOtherShift1, cmbOtherTime1, cmbOtherTime, cmbDaily6, cmbDaily5, cmbDaily4;
        private System.Windows.Forms.ComboBox cmbDaily3, cmbDaily2, cmbDaily1, cmbShift6, cmbTime6, cmbShift5, cmbShift4, cmbShift3;
        private System.Windows.Forms.ComboBox cmbShift2, cmbShift1, cmbTime4, cmbTime3, cmbTime2, cmbPRN, cmbTime1, cmbTime5;
        private System.Windows.Forms.ComboBox cmbFormType, cmbPrnType;
        private System.Windows.Forms.Label label9, label10, label26, label18, label17, label16, label4, lblPRN;
        private System.Windows.Forms.Label lblDiscontinue, label8, label5, label3, label34, label33, label32, label31;
        private System.Windows.Forms.Label label30, label29, label27, label28, label24, label25, label15, label23;
        private System.Windows.Forms.Label label13, label14, label11, label12, label7, label6, __label28, label2;
        private System.Windows.Forms.Label label20, label21, label19, label22, lblSigInfo, lblForm, label1;
        private GARLADOR.Date dtOtherTimeStartDate, IntakeDate6, IntakeDate5, IntakeDate4, IntakeDate3, IntakeDate2, IntakeDate1, dtDiscontinueDate;
        private GARLADOR.Date dtpSplitSigEndDate6, dtpSplitSigStartDate6, dtpSplitSigEndDate5, dtpSplitSigStartDate5, dtpSplitSigEndDate4, dtpSplitSigStartDate4, dtpSplitSigEndDate3, dtpSplitSigStartDate3;
        private GARLADOR.Date dtpSplitSigEndDate2, dtpSplitSigStartDate2, dtpSplitSigEndDate1, dtpSplitSigStartDate1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip tip;
        private System.Windows.Forms.Button btnCancel, button4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabInfo, tabSplitSig, tabMore;
    }
}
