using System.Windows.Forms;

namespace GARLADOR
{
	// The controls that InitializeComponent (GARLADOR.Rx_COBNew.cs) creates.
	public partial class Rx_COBNew
	{
		private Panel panel1;
		private Label label20, label16, label17, label18, label19, label12, label13, label14;
		private Label label15, label4, label3, label2, label1, label11, label10, label9;
		private Label label8, label7, label6, label5;
		private TextBox txtInternalCtrlNo3, txtInternalCtrlNo2, txtInternalCtrlNo1, txtRejectCode15, txtRejectCode14, txtRejectCode13, txtRejectCode12, txtRejectCode11;
		private TextBox txtOpID3, txtRejectCode10, txtRejectCode9, txtRejectCode8, txtRejectCode7, txtRejectCode6, txtRejectCode5, txtRejectCode4;
		private TextBox txtRejectCode3, txtRejectCode2, txtOpID2, txtRejectCode1, txtOpID1, txtIsRej1, txtIsRej2, txtIsRej3;
		private Controls.NumGARLADORCtrl txtBeAm15, txtpaAm15, txtOpAm15, txtBeAm14, txtpaAm14, txtOpAm14, txtBeAm13, txtpaAm13;
		private Controls.NumGARLADORCtrl txtOpAm13, txtBeAm12, txtpaAm12, txtOpAm12, txtBeAm11, txtpaAm11, txtOpAm11, txtBeAm10;
		private Controls.NumGARLADORCtrl txtpaAm10, txtOpAm10, txtBeAm9, txtpaAm9, txtOpAm9, txtBeAm8, txtpaAm8, txtOpAm8;
		private Controls.NumGARLADORCtrl txtBeAm7, txtpaAm7, txtOpAm7, txtBeAm6, txtpaAm6, txtOpAm6, txtBeAm5, txtBeAm4;
		private Controls.NumGARLADORCtrl txtBeAm3, txtBeAm2, txtBeAm1, txtpaAm5, txtpaAm4, txtpaAm3, txtpaAm2, txtpaAm1;
		private Controls.NumGARLADORCtrl txtOpAm5, txtOpAm4, txtOpAm3, txtOpAm2, txtOpAm1;
		private ComboBox cmbStageQualifier15, cmbAmtQualifier15, cmbPaidQualifier15, cmbStageQualifier14, cmbAmtQualifier14, cmbPaidQualifier14, cmbStageQualifier13, cmbAmtQualifier13;
		private ComboBox cmbPaidQualifier13, cmbStageQualifier12, cmbAmtQualifier12, cmbPaidQualifier12, cmbStageQualifier11, cmbAmtQualifier11, cmbPaidQualifier11, cmbIdQualifier3;
		private ComboBox cmbCoverageType3, cmbInsurancePlan3, cmbStageQualifier10, cmbAmtQualifier10, cmbPaidQualifier10, cmbStageQualifier9, cmbAmtQualifier9, cmbPaidQualifier9;
		private ComboBox cmbStageQualifier8, cmbAmtQualifier8, cmbPaidQualifier8, cmbStageQualifier7, cmbAmtQualifier7, cmbPaidQualifier7, cmbStageQualifier6, cmbAmtQualifier6;
		private ComboBox cmbPaidQualifier6, cmbStageQualifier5, cmbAmtQualifier5, cmbPaidQualifier5, cmbStageQualifier4, cmbAmtQualifier4, cmbPaidQualifier4, cmbStageQualifier3;
		private ComboBox cmbAmtQualifier3, cmbPaidQualifier3, cmbStageQualifier2, cmbAmtQualifier2, cmbPaidQualifier2, cmbIdQualifier2, cmbCoverageType2, cmbInsurancePlan2;
		private ComboBox cmbStageQualifier1, cmbAmtQualifier1, cmbPaidQualifier1, cmbIdQualifier1, cmbCoverageType1, cmbInsurancePlan1;
		private Button btnSave, btnCancel;
	}
}
