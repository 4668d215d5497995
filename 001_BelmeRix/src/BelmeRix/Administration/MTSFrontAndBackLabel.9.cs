/*
 * Previews three label layouts (regular front, SL350 and SL545) from recent prescription data.
 * Each preview button first saves that layout's settings and continues only if the save returns
 * true. It then queries the newest prescriptions that are flagged PrintOnMAR, have timings and are
 * not PRN, and passes the rows with the first row's NursingID to the matching print routine in
 * "PrintPriview" mode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.Administration {
    public partial class MTSFrontAndBackLabel : Form {
        private void button3_Click(object sender, EventArgs e) {
            if (SaveLabelSettingR()) {
                string NoOfDrug = "3";
                // Row count defaults to 3; text such as "5" that passes IsNumeric becomes the TOP
                // value, otherwise 3 stays.
                if (GARLADOR.ClsGeneral.IsNumeric(txtNoOfDrugR.Text.Trim())) NoOfDrug = txtNoOfDrugR.Text.Trim();
                DataTable dt = GARLADOR.BLL.DB.GetData("select top " + NoOfDrug + " PName,Drug_Name DrugName,DrugStrength,Timings,dispillqty,NursingID from Rxv_Process_New where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");
                // Needs at least one row, because the NursingID of the newest prescription (rxid
                // desc) is read from Rows[0] for the whole printout.
                PrintThermalFrontRegularLabel(dt, dt.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview");
            }
        }

        private void button4_Click(object sender, EventArgs e) {
            if (SaveSL350LabelSetting()) {
                string NoOfDrug = "3";
                if (GARLADOR.ClsGeneral.IsNumeric(txtNoOfDrug350.Text.Trim())) NoOfDrug = txtNoOfDrug350.Text.Trim();
                // Same query as the regular label minus dispillqty; the date range and time-slot
                // checkboxes go straight to the drawing routine.
                DataTable dt = GARLADOR.BLL.DB.GetData("select top " + NoOfDrug + " PName,Drug_Name DrugName,DrugStrength,Timings,NursingID from Rxv_Process_New where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");
                DrawAndPrintSL350ThermalLabel(dt, dtpStartDate350.Value, dtpEndDate350.Value, dt.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview", chkMorning350.Checked, chkNoon350.Checked, chkEvening350.Checked, chkBed350.Checked);
            }
        }

        private void button5_Click(object sender, EventArgs e) {
            if (SaveSL545LabelSetting()) {
                string NoOfDrug = "3";
                if (GARLADOR.ClsGeneral.IsNumeric(txtNoOfDrug.Text.Trim())) NoOfDrug = txtNoOfDrug.Text.Trim();
                DataTable dt = GARLADOR.BLL.DB.GetData("select top " + NoOfDrug + " PName,Drug_Name DrugName,DrugStrength,Timings,NursingID from Rxv_Process_New where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");
                DrawAndPrintSL545ThermalLabel(dt, dtpStartDate.Value, dtpEndDate.Value, dt.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview", chkMorning.Checked, chkNoon.Checked, chkEvening.Checked, chkBed.Checked);
            }
        }

        protected override void Dispose(bool disposing) {
            // Releases designer components only when called through Dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
