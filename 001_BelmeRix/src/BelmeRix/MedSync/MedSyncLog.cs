/*
 * Shows a patient's recent insured prescriptions in a grid and lets the user mark rows. Load sets
 * up the patient search box so that pressing Enter in it moves focus to Search. btnSearch_Click
 * reads the chosen patient id from txtPatient.Tag, runs one SQL query, binds the result to dgvData
 * and then sets up its columns by name. Clicking a cell flips that row's "select" value and
 * recolours the select and SNo cells of every row. The Sync Date checkbox turns the date picker on
 * and off.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using static GARLADOR.Validation;

namespace BelmeRix.MedSync
{
    public partial class MedSyncLog : Form
    {
        /// <summary>
        /// Holds the result of the last Controls.Find call made by the focus Enter and Leave
        /// handlers below.
        /// </summary>
        private Control[] Allctrls;
        public MedSyncLog()
        {
            Tag = true;
            InitializeComponent();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches child controls at every depth for controls with the sender's name and uses
            // the first match. If nothing matches, no colour is applied.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #region Buttons Region
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handler, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's own Enabled state, so leaving a button keeps it enabled or
            // disabled as it already was.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region Event Function
        private void MedSyncLog_Load(object sender, EventArgs e)
        {
            try
            {
                // The TextBox1 width is matched to the whole control. The key handler is attached
                // here in code, not in the designer.
                txtPatient.CtrlType = "Patient";
                txtPatient.TextBox1.Width = txtPatient.Width;
                txtPatient.TextBox1.KeyPress += new KeyPressEventHandler(txtPatient_KeyPress);

                // The date picker starts disabled and stays in step with chkSync through
                // chkSync_CheckedChanged.
                chkSync.Checked = false;
                dtpOn.Enabled = false;
                txtPatient.TextBox1.Focus();
                txtPatient.TextBox1.SelectAll();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        private void txtPatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the Enter key. Enter only moves focus to Search; it does not run the
            // search.
            if (e.KeyChar != (char)13)
                return;
            btnSearch.Focus();
            btnSearch.Select();

        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A patient counts as chosen only when the text is non-blank and Tag holds an id
                // that is neither blank nor "0". Tag is read with ToString, so a null Tag throws,
                // and the catch below shows that error.
                if (txtPatient.TextBox1.Text.Trim() == "" || txtPatient.Tag.ToString().Trim() == "" || txtPatient.Tag.ToString().Trim() == "0")
                {
                    v.MsgBox("Invalid Patient");
                    txtPatient.TextBox1.Focus(); txtPatient.TextBox1.SelectAll();
                    return;
                }
                // Single quotes are doubled because the id is placed inside a quoted SQL string
                // literal.
                string patientId = txtPatient.Tag.ToString().Trim().Replace("'", "''");
                // The inner query picks prescription ids for this patient where the insurance plan
                // is non-zero, Days is 28, 30 or 60, and Status is not '2'. The outer joins then
                // add display columns and keep only rows that are not suspended, have status 1,
                // have an allowed Rxstatus, and were filled within the last 60 days. Both sides of
                // the date test are cut to the calendar day, so a fill made exactly 60 days ago
                // still counts. SNo numbers rows from the newest fill, starting at 1. DueDate is
                // FillDate plus Days, for example 01/10 plus 30 days gives 02/09. Class maps
                // rxcontrolclass values 2 to 6 onto C1 to C5 and everything else onto R. Qty
                // "30.0000" is shown as "30". Paid amounts stay '0.00' unless Rxstatus is 1, 3, 5,
                // 8, 9 or 10.
                string Qry = "Select Row_Number() Over(order by Rx.Fill_Date desc) SNo,Rx.RecordId,Rx.RxGroupID,Rx.parentrxid,Rx.PatientID,Rx.DrugId,Rx.PrescriberId, Rx.RxPrintID as 'RxPrintID',pat.PName as 'Patient',CONVERT(varchar(20),Rx.Fill_Date,101) AS 'FillDate', CONVERT(varchar(20),DATEADD(dd,Rx.Days, Rx.Fill_Date),101) AS 'DueDate',m.Shortdesc as 'RxS',d.Shortdesc as 'Dis',drg.Drug_Name as 'DrugName', case isnull(Oth.rxcontrolclass,0) when 2 then 'C1' when 3 then 'C2'when 4 then 'C3'when 5 then 'C4' when 6 then 'C5' when 6 then 'C6' else 'R' end as 'Class', replace(replace(Rx.QtyFilled,'.0000',''),'.00','') as 'Qty',replace(replace(Rx.qtyrem,'.0000',''),'.00','') as 'Rem', replace(CONVERT(varchar(max), dbo.getRefillRemainingDisplay(Rx.RecordId), 0 ),'.00','') as Ref,  case Rx.printonmar when '1' then 'Y' else 'N' end as 'MAR',case isnull(IsTreatment,0) when 1 then 'Y' else 'N' end as Maint, case isnull(Rx.isprn,0) when 0 then 'N' else 'Y' end as 'PRN', case isnull(Rx.insurancePlanid,'0') when '0' then 'CASH' else I.PlanCode end as 'Plan',Rx.[days] as Days, case when isnull(Rx.Rxstatus,0) in (1,3,5,8,9,10) then case isnull(Rx.insuranceplanid,'0') when 0 then  '0.00' else CONVERT(varchar(max),CONVERT(Money,isnull(ApprovedByIns,0.00)), 0 ) end else '0.00' end as 'InsPaid', case when isnull(Rx.Rxstatus,0) in (1,3,5,8,9,10) then case isnull(Rx.insuranceplanid,'0') when 0 then  CONVERT(varchar(max),CONVERT(Money, isnull(total,'0.00')), 0 ) else CONVERT(varchar(max),CONVERT(Money,isnull(Copay,'0.00')), 0 ) end else '0.00' end as 'PatPaid', case isnull(Rx.insuranceplanid,'0') when 0 then  CONVERT(varchar(max),CONVERT(Money, isnull(total,'0.00')), 0 ) else CONVERT(varchar(max),CONVERT(Money,isnull(RxTotal,'0.00')), 0 ) end as 'Total', case isnull(Rx.AutoRefill,0) when 1 then 'Y' else 'N' end as 'AutoRef', Rx.Rxstatus,Rx.Dispense_Status,prs.PrescriberName as 'Prescriber' from (  select Rxid from (select  p.rxid from rx_patientprofile P left join Rx_Process R on R.Recordid = P.Rxid left join Rx_drug D on D.Recordid = R.drugid  where P.patientid ='" + patientId + "' and R.insuranceplanid!=0 and R.Days in (28,30,60) and R.[Status]!='2') abc ) XYZ left join rxv_process Rx on Rx.Recordid = XYZ.Rxid left join rx_rxother Oth on Oth.Rxid = XYZ.Rxid  left join rx_patient pat on pat.recordid = Rx.PatientId left join mrxstatus m on m.ID = Rx.Rxstatus left join mrxdeliverystatus d on d.ID = Rx.Dispense_Status left join rx_drug drg on drg.recordid = Rx.drugid left join rx_prescriber prs  on prs.recordid = Rx.prescriberid left join rx_insurancePlan IP   on IP.recordid = Rx.insurancePlanid left join rx_insurance I on I.recordid = IP.Plan_ID where isnull(Oth.SuspendRx,0)!=1 and isnull(Rx.[status],0) =1 and rx.rxstatus in (1,3,5,8,9,10,13)  and convert(datetime,convert(varchar(20),rx.Fill_Date,101))>=CONVERT(datetime,convert(varchar(20),dateadd(DD,-60,GETDATE()),101))";
                DataTable dt = DB.GetData(Qry);
                dgvData.DataSource = dt;
                // The query returns no "select" column, yet the lines below index
                // Columns["select"]. That column must exist after this call, or the lookup gives
                // null and the catch shows the error.
                ClsGeneral.DgvSetting(dgvData, true, "Qty,Rem,Days,Ref,InsPaid,PatPaid,Total", "Class,select,Sno,Maint,rxs,Dis,MAR,PRN,AutoRef");
                dgvData.DefaultCellStyle.Font = new Font(dgvData.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvData.ScrollBars = ScrollBars.Both;
                // Id and status columns stay in the bound table for later use but are hidden from
                // the user.
                dgvData.Columns["RecordId"].Visible = false;
                dgvData.Columns["RxGroupID"].Visible = false;
                dgvData.Columns["parentrxid"].Visible = false;
                dgvData.Columns["PatientID"].Visible = false;
                dgvData.Columns["DrugId"].Visible = false;
                dgvData.Columns["PrescriberId"].Visible = false;
                dgvData.Columns["Rxstatus"].Visible = false;
                dgvData.Columns["Dispense_Status"].Visible = false;
                dgvData.Columns["select"].Width = 20;
                dgvData.Columns["select"].HeaderText = "";
                dgvData.Columns["SNo"].Width = 25;
                dgvData.Columns["SNo"].HeaderText = "";
                dgvData.Columns["RxPrintID"].Width = 70;
                dgvData.Columns["RxPrintID"].HeaderText = "Rx#";
                dgvData.Columns["Patient"].Visible = false;
                dgvData.Columns["FillDate"].Width = 60;
                dgvData.Columns["DueDate"].Width = 60;
                dgvData.Columns["RxS"].Width = 35;
                dgvData.Columns["Dis"].Width = 35;
                dgvData.Columns["Class"].Width = 35;
                dgvData.Columns["DrugName"].Width = 130;
                dgvData.Columns["DrugName"].HeaderText = "Drug";
                dgvData.Columns["Qty"].Width = 35;
                dgvData.Columns["Rem"].Width = 35;
                dgvData.Columns["Ref"].Width = 35;
                dgvData.Columns["MAR"].Width = 35;
                dgvData.Columns["Maint"].Width = 40;
                dgvData.Columns["PRN"].Width = 35;
                dgvData.Columns["Plan"].Width = 55;
                dgvData.Columns["Days"].Width = 35;
                dgvData.Columns["InsPaid"].Width = 50;
                dgvData.Columns["PatPaid"].Width = 50;
                dgvData.Columns["Total"].Width = 60;
                dgvData.Columns["AutoRef"].Width = 45;
                dgvData.Columns["Prescriber"].Visible = false;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCheck_Click(object sender, EventArgs e)
        {
        }
        private void btnStartSync_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Header cells have index -1, so clicks on a row or column header are ignored.
        /// </summary>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // A null value converts to false, so the first click on an untouched row marks
                    // it selected.
                    dgvData.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value);

                    // Every row is recoloured, not only the clicked one, so the select and SNo
                    // cells always match their select value. A failure on one row is swallowed so
                    // the remaining rows are still coloured.
                    foreach (DataGridViewRow dr in dgvData.Rows)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dgvData.Rows[dr.Index].Cells["select"].Value))
                            {
                                dgvData.Rows[dr.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                dgvData.Rows[dr.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvData.Rows[dr.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvData.Rows[dr.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                        catch { }
                    }

                    // The clicked row is the current selection and shows SelectionBackColor, not
                    // BackColor. Setting SelectionBackColor here makes its new state visible at
                    // once.
                    if (Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        private void chkSync_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker can only be used while Sync Date is checked.
            dtpOn.Enabled = chkSync.Checked;
        }


    }
}
