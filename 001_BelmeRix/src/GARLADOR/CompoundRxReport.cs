/*
 * Lists compound prescriptions filled within a date range and prints a claim form for each row the
 * user ticks. The constructor checks the user's rights before it builds any controls, and Load
 * wires the prescriber search box and sets the type list. Generate checks the dates and calls
 * genReport, which queries rxv_process into the shared dt table and binds it to dgvNonPaid. Rows
 * are ticked through the grid's Select column, either by clicking cells or with the select-all and
 * unselect-all buttons. btnPrintClaimForm_Click passes the RxID of each ticked row to
 * PrintCompundReport, which fills a Crystal Reports document from three queries and sends it to
 * the printer the user picks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using GlobalData;
using System.Drawing;
using System.Data.OleDb;
using GARLADOR.BLL;
using GARLADOR.Controls;
using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;
namespace GARLADOR
{
    /// <summary>
    /// Rights form for the compound Rx log: the Generate, Select, Print and Export buttons all work
    /// on the same dgvNonPaid grid and the dt table behind it.
    /// </summary>
    public class CompoundRxReport : Form
    {
        private Control[] Allctrls;
        private Panel panel1;
        private DataGridView dgvNonPaid;
        private Label label1;
        private ToolTip toolTip1;
        private Date dtpTo;
        private Label lblTo;
        private Date dtpFrom;
        private Label lblFrom;
        private ProgressBar progressBar1;
        private Button btnExport;
        private Button btnCancel;
        private Button btnGenerateReport;
        private Label lblName;
        private SearchCombo txtSearchPres;
        /// <summary>
        /// Hidden grid that InitializeComponent hands to txtSearchPres through SetCtr, so the
        /// search control has somewhere to show its matches.
        /// </summary>
        private DataGridView dgvPrescriber;
        private Button btnPrintClaimForm;
        private Button btnUnselectAll;
        private Button btnSelectAll;
        private ComboBox cmbLabelType;
        private Label label12;

        BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Holds the rights string that CheckUserRights reads for code "460"; only "FullAccess" and
        /// "ReadOnly" let the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Result table shared by genReport and the grid. genReport clears the old table and then
        /// replaces it on every run.
        /// </summary>
        DataTable dt = new DataTable();

        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// CheckUserRights runs before InitializeComponent, so a refused user gets Close on a form
        /// whose controls were never created. Tag keeps the result as a bool.
        /// </summary>
        public CompoundRxReport()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    // Formatting to MM/dd/yyyy and parsing back drops the time of day. For
                    // example, a current date of 15 March at 14:30 gives From = 15 February 00:00
                    // and To = 15 March 00:00, which replaces the designer's fixed values.
                    dtpFrom.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.AddMonths(-1).ToString("MM/dd/yyyy"));
                    dtpTo.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RePacking Report", "RePacking Report", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true for FullAccess or ReadOnly. ReadOnly also disables the whole form, which
        /// makes every child control inert. Any other value, or an exception, shows a message and
        /// returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("460");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                        this.Enabled = false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RePacking Report", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Validates the range before querying. Equal dates pass and give a one-day report; a From
        /// date later than To only shows a message.
        /// </summary>
        private void btnGenerateReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime Fromdt = Convert.ToDateTime(dtpFrom.Value);
                DateTime Todt = Convert.ToDateTime(dtpTo.Value);
                if (DateTime.Compare(Fromdt, Todt) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                }
                else
                {
                    // The wait cursor is reset in finally. Exceptions that genReport rethrows are
                    // shown and logged by the catch here.
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.CompoundRxReport Report", "btnGenerateReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the compound-fill query for the chosen range, type and prescriber, then binds the
        /// result to dgvNonPaid. When there are no rows it hides the grid instead.
        /// </summary>
        private void genReport()
        {
            try
            {
                // dt is still the grid's DataSource, so clearing it empties the visible rows
                // before the new table is assigned.
                dt.Clear();
                string strPType = "";
                // Index 0 ("All") adds no filter. Index 1 adds PatientType '233' and index 2 adds
                // PatientType '234'.
                if (cmbLabelType.SelectedIndex == 1)
                    strPType = " and rxp.PatientType='233' ";
                else if (cmbLabelType.SelectedIndex == 2)
                    strPType = " and rxp.PatientType='234' ";
                // Single quotes are doubled so the name can sit inside a SQL string literal; for
                // example, O'Neil becomes O''Neil.
                string strPrescriber = txtSearchPres.TextBox1.Text.Replace("'", "''");
                // Keeps only rows with compound_drug = '1'. Fill_Date is cut to whole days with
                // style 101, so both date bounds are inclusive. The COALESCE argument is a
                // non-null literal, so the prescriber test is a prefix LIKE: "Sm" matches "Smith",
                // an empty box gives '%', and rows with a null PrescriberName never match. SNo
                // numbers the rows in fill-date order.
                dt = DB.GetData("select Row_Number() Over(order by rxp.Fill_Date ) AS 'SNo',RxID,RxPrintid as 'Rx#',convert(datetime,convert(varchar(50),Fill_Date,101)) as 'FillDate',Pname as 'PatientName',City,PatState State,Zip,EmailID,Phone,drug_name as 'DrugName',PrescriberName  from rxv_process rxp where compound_drug = '1' " + strPType + " and convert(datetime,convert(varchar(50),rxp.Fill_Date,101))  >= convert(varchar,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101) and convert(datetime,convert(varchar(50),rxp.Fill_Date,101)) <= convert(varchar,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101) and Rxp.PrescriberName LIKE COALESCE('" + strPrescriber + "',Rxp.PrescriberName) + '%'  order by rxp.Fill_Date asc ");
                // In both branches focus goes back to the From date, ready for the next search.
                if (dt.Rows.Count > 0)
                {
                    dgvNonPaid.DataSource = dt;
                    dgvNonPaid.Visible = true;
                    dgvsetting();
                    dtpFrom.Focus();
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                    dgvNonPaid.Visible = false;
                    dtpFrom.Focus();
                }
            }
            catch (Exception ex)
            {
                // Errors go up to btnGenerateReport_Click, which shows and logs them.
                throw ex;
            }
        }

        /// <summary>
        /// Lays out the result grid. Column lookup by name in DataGridView ignores case, so "Sno"
        /// finds the query's SNo column. The query returns no Select column, so these lines need it
        /// to exist after ClsGeneral.DgvSetting; any failure silently skips the settings that
        /// follow.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvNonPaid, true, "", "Sno,FillDate,Rx#");
                // Keeps the current font family and changes only the size, to 8 point.
                dgvNonPaid.DefaultCellStyle.Font = new Font(dgvNonPaid.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // RxID stays in the grid but hidden, because btnPrintClaimForm_Click reads it from
                // each ticked row.
                dgvNonPaid.Columns["RxID"].Visible = false;
                dgvNonPaid.Columns["Sno"].Width = 40;
                dgvNonPaid.Columns["Sno"].HeaderText = "";
                dgvNonPaid.Columns["Select"].Width = 20;
                dgvNonPaid.Columns["Select"].HeaderText = "";
                dgvNonPaid.Columns["Rx#"].Width = 100;
                dgvNonPaid.Columns["FillDate"].Width = 100;
                dgvNonPaid.Columns["PatientName"].Width = 180;
                dgvNonPaid.Columns["City"].Width = 100;
                dgvNonPaid.Columns["State"].Width = 40;
                dgvNonPaid.Columns["Zip"].Width = 50;
                dgvNonPaid.Columns["EmailID"].Width = 70;
                dgvNonPaid.Columns["Phone"].Width = 70;
                dgvNonPaid.Columns["DrugName"].Width = 250;
                dgvNonPaid.Columns["PrescriberName"].Width = 150;
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyPress is attached to the inner TextBox1 so that Enter in the prescriber box moves on
        /// to Generate. Selecting index 0 makes "All" the starting type filter.
        /// </summary>
        private void CompoundRxReport_Load(object sender, EventArgs e)
        {
            try
            {
                txtSearchPres.TextBox1.KeyPress += new KeyPressEventHandler(txtSearchPres_KeyPress);
                txtSearchPres.TextBox1.Width = txtSearchPres.Width;
                cmbLabelType.SelectedIndex = 0;
                RefreshPrescriber("-1");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CompoundRxReport", "CompoundRxReport_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// The value "-1" means no particular prescriber. Any other value adds a recordid condition
        /// to the prescriber query text. Both branches swap the Active_Presciber = '1' test for
        /// '0'.
        /// </summary>
        private void RefreshPrescriber(string PrescriberID)
        {
            try
            {
                string strQuery;
                if (PrescriberID == "-1")
                {
                    strQuery = GlobalVariables.PrescriberQuery.Replace("isnull(p.Active_Presciber,'0') = '1'", "isnull(p.Active_Presciber,'0') = '0'");
                }
                else
                {
                    strQuery = GlobalVariables.PrescriberQuery.Replace("isnull(p.Active_Presciber,'0') = '1'", "isnull(p.Active_Presciber,'0') = '0' and p.recordid=" + PrescriberID);
                }

                // Sets the kind of search the SearchCombo runs to "allprescriber".
                txtSearchPres.CtrlType = "allprescriber";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("MergePatient", "MergePatient_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Gaining keyboard focus reuses the mouse-hover look, so focus and hover look the same on
        /// these buttons.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus goes through the same restore path as mouse leave.
        /// </summary>
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the normal look by passing the button's own Enabled state to
        /// ClsGeneral.EnabledButton.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Exports only when the grid has rows; otherwise it shows a message. In both cases focus
        /// ends on Cancel.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvNonPaid.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvNonPaid, this.Name, progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RePacking Report", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                btnCancel.Focus();
            }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void NonPaidReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// These four handlers do nothing for a button named btnEdit1. Any other button gets the
        /// same hover and restore look as the main buttons.
        /// </summary>
        private void btnselectall1_Leave(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit1")
            {
            }
            else
                btnselectall1_MouseLeave(sender, e);
        }

        private void btnselectall1_MouseEnter(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit1")
            {
            }
            else
                ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnselectall1_MouseLeave(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit1")
            {
            }
            else
                ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnselectall1_Enter(object sender, EventArgs e)
        {
            if (((Button)sender).Name == "btnEdit1")
            {
            }
            else
                btnselectall1_MouseEnter(sender, e);
        }

        /// <summary>
        /// The Enter key moves focus through the form in order: From date, then To date, then
        /// prescriber box, then Generate.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtSearchPres.TextBox1.Focus();
                txtSearchPres.TextBox1.Select();
            }
        }

        /// <summary>
        /// Enter on Cancel sends focus back to the From date instead of closing the form.
        /// </summary>
        private void btnCancel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void txtSearchPres_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenerateReport.Focus();
                btnGenerateReport.Select();
            }
        }

        /// <summary>
        /// Column sorting is left to ClsGeneral.DgvSortingSetting; its errors are ignored.
        /// </summary>
        private void dgvNonPaid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvNonPaid);
            }
            catch
            {
            }
        }

        /// <summary>
        /// A click on any data cell toggles that row's Select value, not just a click in the Select
        /// column; the -1 checks skip header cells. Convert.ToBoolean of a null value gives false,
        /// so the first click on a new row ticks it. The select and SNo cells are then coloured to
        /// show the new state.
        /// </summary>
        private void dgvNonPaid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvNonPaid.Rows[e.RowIndex].Cells["select"].Value) == true)
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvNonPaid.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvNonPaid.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception er)
            {
                Errorlog.WriteError("CompoundRxLog", "dgvNonPaid_CellClick", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(er.Message);
            }
        }

        /// <summary>
        /// Ticks every grid row and gives it the selected colours. An exception stops the loop
        /// partway and is logged.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    row.Cells["Select"].Value = true;
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception er)
            {
                Errorlog.WriteError("CompoundRxLog", "btnSelectAll_Click", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(er.Message);
            }
        }

        /// <summary>
        /// Clears the tick from every row and gives the select and SNo cells the empty colour
        /// again.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    row.Cells["Select"].Value = false;
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception er)
            {
                Errorlog.WriteError("CompoundRxLog", "btnUnselectAll_Click", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(er.Message);
            }
        }

        /// <summary>
        /// Prints the universal claim form for one Rx record. dt1 holds the fill with its patient,
        /// prescriber and drug; dt2 holds the compound header for that drug; dt4 holds the
        /// ingredient lines. If dt1 has no row, nothing is shown or printed.
        /// </summary>
        private void PrintCompundReport(string RxRecordIDForEdit)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt1 = DB.GetData("select pr.DrugID,pr.RxPrintID,pr.Fill_Date,pt.Pname,pt.Address + ', '+pt.City+', '+m1.Code+' ' + pt.Zip Address,pt.Phone,dr.Drug_name,pt.DOB,m2.Code Gender, pres.PrescriberName,pres.DEA_Number,pres.NPI,m3.Code DAW,case pr.insuranceplanid when 0 then total else RxTotal end RxPrice,pr.Days,pr.QtyFilled,dr.DrugDosageForm,dr.DrugStrength from rx_process pr left outer join rx_patient pt on pt.recordid=pr.patientid left outer join rx_master m1 on m1.recordid=pt.state left outer join rx_drug dr on dr.recordid=pr.drugid  left outer join RX_Prescriber pres on pres.recordid=pr.PrescriberId left outer join rx_master m2 on m2.recordid=pt.Gender left outer join rx_master m3 on m3.recordid=pr.DAW  where pr.Recordid='" + RxRecordIDForEdit + "'");
                if (dt1.Rows.Count > 0)
                {
                    // Looks up the compound header using the drug id from dt1. Only CompoundingFee
                    // and LevelOfEffort are used from it below.
                    DataTable dt2 = DB.GetData("select c.RefRecordID,dr.Drug_Name,dr.DrugShortName,dbo.FormatNDC(dr.ndc_productid) NDC,dr.lot,u1.Username,case dr.control_class when 1 then 'Regular'when 2 then 'C1'when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end as 'Class',m1.Code Dos_fr_des_code,m2.Code Dis_unit_form, m3.Code Route_admin,m4.Code CompoundType,case ISNULL(dr.Active_Drug,0) when 1 then 'Y' else 'N' end Active, dr.Created_Date CreatedDate, dr.Modified_Date ModifiedDate,c.CompoundingFee,c.LevelOfEffort, c.TimeToMake, c.PricingCalculation, c.TallMan, c.Flavor, c.FlavorDescription, c.QuantityMade, c.BatchYield, c.QtyRemaining, c.PCCAID, c.FormulaID, c.LogID, c.Packaging, c.Equipment, c.Labeling, c.StabilityInformation, c.BeyondUseDate, c.BeyondUseDateDescription, c.Instructions  from RX_Drugcmddtl c left outer join RX_Master m1 on m1.RecordID = c.Dos_fr_des_code left outer join RX_Master m2 on m2.RecordID = c.Dis_unit_form left outer join RX_Master m3 on m3.RecordID = c.Route_admin left outer join RX_Master m4 on m4.RecordID = c.CompoundType left outer join rx_drug dr on dr.RecordID=c.RefRecordID  left outer join RX_User u1 on u1.RecordID=dr.CreatedBy  where c.RefRecordID = '" + dt1.Rows[0]["DrugID"].ToString().Trim() + "' ");
                    // The ingredient lines become the report's only table. With no ingredient
                    // lines the form is not built, and the "No Compound Drugs found" message is
                    // shown instead.
                    DataTable dt4 = DB.GetData("SELECT  convert(varchar(max),row_number() over(order by C.recordid asc)) as 'SNo', convert(varchar(max), D.drug_name) as 'DrugName',d.Manufacturer, convert(varchar(max), m1.code) as 'DPQualifier', dbo.FormatNDC(d.NDC_ProductID) as 'NDC', convert(varchar(max), c.Quantity) as 'Qty', convert(varchar(max), m3.Code) as 'UOM', convert(varchar(max), c.Cost) as 'AWP', convert(varchar(max), c.AcqCost) as 'AcqCost', convert(varchar(max), c.LotNo) as 'LotNo', convert(varchar(max), c.IngredienProp) as 'IngredienProp', convert(varchar(max), c.LotExpDate) as 'LotExpDate', convert(varchar(max), m2.code) as 'BasisOfCost', convert(varchar(max), c.ModifierCode) as 'ModifierCode',case d.control_class when 1 then 'Regular'when 2 then 'C1'when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end as 'Class',case IsNull(d.Active_Drug, '0')  when '1' then 'Y'  else 'Y' end AS 'Active', c.ChemicalCode, c.Volume, c.Potency,case isnull(c.QS, 0) when '1' then 'Y' else 'N' end QS, c.QSAmount, c.QSBalance, c.Wholesaler, case isnull(c.BarcodeChecked, 0) when '1' then 'Y' else 'N' end BarcodeChecked, c.Purity, c.Balance, c.ChemInvID, c.ChemicalDescription FROM dbo.Rx_DrugCmdDtlCost C  left outer join rx_drug D on D.Recordid = C.drugID left outer join rx_master m1 on m1.recordid = C.ProductIDQualif left outer join rx_master m2 on m2.recordid = C.BasisOfCost left outer join rx_master m3 on m3.recordid = C.DosagesForm  where C.refrecordid ='" + dt1.Rows[0]["DrugID"].ToString().Trim() + "'");
                    if (dt4.Rows.Count > 0)
                    {

                        BelmeRix.UniversalClaimFormForCompound objRpt = new BelmeRix.UniversalClaimFormForCompound();
                        ReportDocument rptDoc = new ReportDocument();
                        Reportview rptView = new Reportview();
                        BelmeRix.Drug.CompoundIngredientDS DS = new BelmeRix.Drug.CompoundIngredientDS();
                        DataTable dtMain = new DataTable();
                        dtMain = dt4.Copy();
                        // The report file is loaded by a relative name, and its first table gets a
                        // copy of the ingredient rows.
                        rptDoc.Load("UniversalClaimFormForCompound.rpt");
                        rptDoc.Database.Tables[0].SetDataSource(dtMain);
                        rptDoc.SetParameterValue("PharmacyName", GlobalVariables.PharmacyName);
                        // Line breaks become spaces, then runs of 5, 4, 3 and 2 spaces are each
                        // cut to one, in that order. For example, "Suite 4  \r\nCity" becomes
                        // "Suite 4   City" and then "Suite 4 City".
                        rptDoc.SetParameterValue("PharmacyAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                        rptDoc.SetParameterValue("PharmacyPhone", GlobalVariables.PharmacyPhone);
                        rptDoc.SetParameterValue("PharmacistName", GlobalVariables.RPHName);
                        rptDoc.SetParameterValue("NCPDP", GlobalVariables.PharmacyNCPDP);
                        rptDoc.SetParameterValue("NPI", GlobalVariables.PHNPI);
                        rptDoc.SetParameterValue("PharmacistLic", GlobalVariables.RPHStateLic);
                        rptDoc.SetParameterValue("PatientName", dt1.Rows[0]["pname"].ToString().Trim());
                        rptDoc.SetParameterValue("PatientAddress", dt1.Rows[0]["Address"].ToString().Trim());
                        // DOB and Fill_Date go through a string and DateTime parse. An empty value
                        // throws, and the outer catch reports it, so no form prints for that Rx.
                        rptDoc.SetParameterValue("DOB", Convert.ToDateTime(dt1.Rows[0]["DOB"].ToString().Trim()).ToString("MM/dd/yyyy"));
                        rptDoc.SetParameterValue("Gender", dt1.Rows[0]["Gender"].ToString().Trim());
                        rptDoc.SetParameterValue("PatientPhone", dt1.Rows[0]["Phone"].ToString().Trim());
                        rptDoc.SetParameterValue("PrescriberName", dt1.Rows[0]["PrescriberName"].ToString().Trim());
                        rptDoc.SetParameterValue("PrescriberDEA", dt1.Rows[0]["DEA_Number"].ToString().Trim());
                        rptDoc.SetParameterValue("PrescriberNPI", dt1.Rows[0]["NPI"].ToString().Trim());
                        rptDoc.SetParameterValue("DAW", dt1.Rows[0]["DAW"].ToString().Trim());
                        rptDoc.SetParameterValue("RxPrice", dt1.Rows[0]["RxPrice"].ToString().Trim());
                        // Without a compound header row, the fee and effort parameters are set to
                        // empty strings so the report still receives every parameter.
                        if (dt2.Rows.Count > 0)
                        {
                            rptDoc.SetParameterValue("CompoundingFee", dt2.Rows[0]["CompoundingFee"].ToString().Trim());
                            rptDoc.SetParameterValue("LevelOfEffort", dt2.Rows[0]["LevelOfEffort"].ToString().Trim());
                        }
                        else
                        {
                            rptDoc.SetParameterValue("CompoundingFee", "");
                            rptDoc.SetParameterValue("LevelOfEffort", "");
                        }
                        rptDoc.SetParameterValue("RxNo", dt1.Rows[0]["RxPrintID"].ToString().Trim());
                        rptDoc.SetParameterValue("DaySupply", dt1.Rows[0]["Days"].ToString().Trim());
                        rptDoc.SetParameterValue("FillDate", Convert.ToDateTime(dt1.Rows[0]["Fill_Date"].ToString().Trim()).ToString("MM/dd/yyyy"));
                        rptDoc.SetParameterValue("QtyFilled", dt1.Rows[0]["QtyFilled"].ToString().Trim());
                        rptDoc.SetParameterValue("DoseForm", dt1.Rows[0]["DrugDosageForm"].ToString().Trim());
                        rptDoc.SetParameterValue("Strength", dt1.Rows[0]["DrugStrength"].ToString().Trim());
                        rptDoc.SetParameterValue("MedicationName", dt1.Rows[0]["Drug_name"].ToString().Trim());


                        // A new PrintDocument exists only to collect the printer settings from the
                        // dialog. The dialog opens once for each Rx printed, and choosing Cancel
                        // skips that Rx.
                        PrintDocument pd = new PrintDocument();
                        PrintDialog printDialog1 = new PrintDialog();
                        printDialog1.Document = pd;

                        DialogResult result = printDialog1.ShowDialog();

                        if (result == DialogResult.OK)
                        {
                            // The chosen number of copies and page range are passed to
                            // PrintToPrinter with collation off.
                            int copies1 = pd.PrinterSettings.Copies;
                            int fpg = pd.PrinterSettings.FromPage;
                            int tpg = pd.PrinterSettings.ToPage;
                            string printer1 = pd.PrinterSettings.PrinterName;
                            try
                            {
                                // An empty printer name skips printing without any message.
                                if (printer1 != "")
                                {
                                    rptDoc.PrintOptions.PrinterName = printer1;
                                    rptDoc.PrintToPrinter(copies1, false, fpg, tpg);
                                }
                            }
                            catch (Exception er)
                            {
                                Validation.v.MsgBox(er.Message);
                                Errorlog.WriteError("ProcessRx", "PrintCompundReport - printing error", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                            }
                        }
                    }
                    else
                    {
                        Validation.v.ErrorMsgBox("No Compound Drugs found");
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("CompoundRxLog", "PrintCompundReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Always restores the arrow cursor, whether printing finished, was cancelled or
                // failed.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints a claim form for each ticked row in grid order, one print dialog per row. The
        /// inner catch keeps one bad row, such as one with a null RxID, from stopping the rows
        /// after it.
        /// </summary>
        private void btnPrintClaimForm_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (DataGridViewRow row in dgvNonPaid.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                        {
                            PrintCompundReport(row.Cells["RxID"].Value.ToString().Trim());
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("CompoundRxLog", "btnPrintClaimForm_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The date values set here are replaced in the constructor. Export,
        /// Cancel, Print and Generate share the same focus and hover handlers, and cmbLabelType
        /// lists All, Retail and LTC, which genReport reads by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.btnUnselectAll = new Button();
            this.btnSelectAll = new Button();
            this.btnPrintClaimForm = new Button();
            this.txtSearchPres = new SearchCombo();
            this.dgvPrescriber = new DataGridView();
            this.lblName = new Label();
            this.dtpTo = new Date();
            this.lblTo = new Label();
            this.dtpFrom = new Date();
            this.lblFrom = new Label();
            this.progressBar1 = new ProgressBar();
            this.btnExport = new Button();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnGenerateReport = new Button();
            this.dgvNonPaid = new DataGridView();
            this.toolTip1 = new ToolTip(this.components);
            this.cmbLabelType = new ComboBox();
            this.label12 = new Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbLabelType);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.btnUnselectAll);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnPrintClaimForm);
            this.panel1.Controls.Add(this.txtSearchPres);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1420, 66);
            this.panel1.TabIndex = 1;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new Point(992, 34);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new Size(79, 26);
            this.btnUnselectAll.TabIndex = 767564968;
            this.btnUnselectAll.Text = "&Unsel All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new Point(911, 34);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(75, 26);
            this.btnSelectAll.TabIndex = 767564967;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // btnPrintClaimForm
            // 
            this.btnPrintClaimForm.Location = new Point(1076, 34);
            this.btnPrintClaimForm.Name = "btnPrintClaimForm";
            this.btnPrintClaimForm.Size = new Size(189, 26);
            this.btnPrintClaimForm.TabIndex = 767564966;
            this.btnPrintClaimForm.Text = "&Print Universal Claim Form";
            this.toolTip1.SetToolTip(this.btnPrintClaimForm, "Excel Export\r\nAlt + E");
            this.btnPrintClaimForm.UseVisualStyleBackColor = true;
            this.btnPrintClaimForm.Click += new EventHandler(this.btnPrintClaimForm_Click);
            this.btnPrintClaimForm.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnPrintClaimForm.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnPrintClaimForm.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnPrintClaimForm.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // txtSearchPres
            // 
            this.txtSearchPres.AllowThreading = 0;
            this.txtSearchPres.BackColor = Color.Transparent;
            this.txtSearchPres.CtrlType = "";
            this.txtSearchPres.DatabaseName = "";
            this.txtSearchPres.DirectSearch = true;
            this.txtSearchPres.DisplayMember = "Name";
            this.txtSearchPres.Filter = "";
            this.txtSearchPres.HidenMember = "RecordID,State_License,IDQualf,NPI,DEA,Phone,Zip,Code";
            this.txtSearchPres.LoadProfileData = false;
            this.txtSearchPres.Location = new Point(452, 38);
            this.txtSearchPres.Name = "txtSearchPres";
            this.txtSearchPres.Password = "";
            this.txtSearchPres.Query = "";
            this.txtSearchPres.QueryName = "";
            this.txtSearchPres.SearchingMember = "";
            this.txtSearchPres.ServerName = "";
            this.txtSearchPres.SetCtr = this.dgvPrescriber;
            this.txtSearchPres.Size = new Size(237, 19);
            this.txtSearchPres.TabIndex = 3;
            this.txtSearchPres.Tag = "";
            this.txtSearchPres.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtSearchPres.TotalRowAllowed = 10;
            this.txtSearchPres.UserId = "";
            this.txtSearchPres.ValueMember = "RecordID";
            this.txtSearchPres.x = 50;
            this.txtSearchPres.XMLFieldDisplay = "";
            this.txtSearchPres.XmlFilePath = "";
            this.txtSearchPres.y = 40;
            // 
            // dgvPrescriber
            // 
            this.dgvPrescriber.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescriber.Location = new Point(530, 40);
            this.dgvPrescriber.Name = "dgvPrescriber";
            this.dgvPrescriber.Size = new Size(776, 536);
            this.dgvPrescriber.TabIndex = 767564922;
            this.dgvPrescriber.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(392, 41);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(54, 13);
            this.lblName.TabIndex = 767564965;
            this.lblName.Text = "Prescriber";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new Point(266, 38);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(109, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(237, 41);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 767564963;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new Font("Arial", 7F, FontStyle.Bold);
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(118, 38);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(109, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(87, 41);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 767564962;
            this.lblFrom.Text = "From";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(1062, 13);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(336, 10);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(1269, 34);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(70, 26);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnExport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(7, 5);
            this.label1.Name = "label1";
            this.label1.Size = new Size(138, 18);
            this.label1.TabIndex = 3454544;
            this.label1.Text = "Compound Rx Log";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(1344, 34);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(68, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.KeyPress += new KeyPressEventHandler(this.btnCancel_KeyPress);
            this.btnCancel.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new Point(830, 34);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new Size(77, 26);
            this.btnGenerateReport.TabIndex = 4;
            this.btnGenerateReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Report\r\nAlt + G");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.Click += new EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnGenerateReport.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new Point(4, 75);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new Size(1420, 687);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.CellClick += new DataGridViewCellEventHandler(this.dgvNonPaid_CellClick);
            this.dgvNonPaid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            // 
            // cmbLabelType
            // 
            this.cmbLabelType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLabelType.FormattingEnabled = true;
            this.cmbLabelType.Items.AddRange(new object[] {
            "All",
            "Retail",
            "LTC"});
            this.cmbLabelType.Location = new Point(731, 37);
            this.cmbLabelType.Name = "cmbLabelType";
            this.cmbLabelType.Size = new Size(93, 21);
            this.cmbLabelType.TabIndex = 767564969;
            this.cmbLabelType.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbLabelType.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(695, 41);
            this.label12.Name = "label12";
            this.label12.Size = new Size(31, 13);
            this.label12.TabIndex = 767564970;
            this.label12.Text = "Type";
            // 
            // CompoundRxReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1428, 768);
            this.Controls.Add(this.dgvPrescriber);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "CompoundRxReport";
            this.Text = "CompoundRxReport";
            this.Load += new EventHandler(this.CompoundRxReport_Load);
            this.KeyDown += new KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
