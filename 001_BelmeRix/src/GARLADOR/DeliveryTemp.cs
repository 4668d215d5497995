/*
 * Builds a printable delivery report for the Rx numbers typed into txtRx. The Print button passes
 * the trimmed text to GetReport, which fills a RetailDelivery2 dataset with a pharmacy header
 * table and the day's delivery rows, binds it to a RetailDelivery Crystal report, and shows it in
 * the shared Reportview window. Getdata is a separate lookup that checks whether a delivery log
 * exists for one Rx number. Errors in each step are shown to the user and written to Errorlog with
 * the application name, version and computer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GlobalData;
using static GARLADOR.Validation;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    public partial class DeliveryTemp : Form
    {
        /// <summary>
        /// Kept for the form's lifetime, so every print and lookup uses the same driver and the
        /// same report viewer window.
        /// </summary>
        DeliveryDriver objDriver = new DeliveryDriver();
        Reportview objReportview = new Reportview();
        
        public DeliveryTemp()
        {
            

            try
            {
                Tag = true;

                // Tag is set to true just before this, so the else branch runs and the controls
                // are built.
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "Drug", ex.Message, ex,
                                    GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                                    (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
            }
        }

      

        private void Getdata()
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                string strSQLCondition = "";
                // Blank input and the exact text "0" are rejected with a prompt instead of being
                // queried.
                if ((txtRx.Text).Trim() != "" && (txtRx.Text).ToString() != "0")
                {
                    // Hyphens are removed before the lookup; for example, "12-345" is sent as
                    // "12345".
                    strSQLCondition = txtRx.Text.Trim().Replace("-", "");
                    System.Data.DataTable objdatatable = objDriver.DeliveryLogByRxID(strSQLCondition);
                    // The box is cleared whether or not rows are found, so the next entry starts
                    // empty.
                    if (objdatatable.Rows.Count > 0)
                    {
                        txtRx.Text = "";
                    }
                    else
                    {
                        v.MsgBox("Record not found..!!");
                        txtRx.Focus();
                        txtRx.Text = "";
                    }
                }
                else
                {
                    v.MsgBox("Please Enter RxID..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetDeliveryByRxID", ex.Message, ex,
                                    GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                                    (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Getdata();
        }

        /// <summary>
        /// RxIDs is passed unchanged to GetRetailTempReport, without the hyphen stripping Getdata
        /// applies.
        /// </summary>
        private void GetReport(string RxIDs)
        {
            try
            {
                BelmeRix.DispenceDelivery.RetailDelivery2 objRetailDelivery = new BelmeRix.DispenceDelivery.RetailDelivery2();
                DataTable dtPharmDetail = null;
                DataTable dtSearch = null;

                 // Each row joins the pharmacy with RX_Master on its State value, giving a name, a
                 // single address line ending in the code and zip, and a "City" column that
                 // actually holds the formatted phone and fax.
                 dtPharmDetail = DB.GetData("SELECT  "
                            + "r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address'"
                            + ",'Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City'"
                            + " FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();

                 // The current date is sent as both the start and end of the range, so only that
                 // day's deliveries for the given RxIDs are returned.
                 dtSearch = objDriver.GetRetailTempReport(
                         GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"),
                         GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"),
                         RxIDs).Copy();

                // Clearing the tables first means the two tables added next sit at indexes 0 and
                // 1, which the renaming lines rely on.
                objRetailDelivery.Tables.Clear();

                // The tables are copies because a DataTable can belong to only one DataSet, and
                // Add throws if the table is already owned by another.
                objRetailDelivery.Tables.Add(dtSearch);
                objRetailDelivery.Tables[0].TableName = "rptV_PatientDeliveryInfo";

                objRetailDelivery.Tables.Add(dtPharmDetail);
                objRetailDelivery.Tables[1].TableName = "RX_Pharmacy";


                BelmeRix.DispenceDelivery.RetailDelivery objBinLocationReport = new BelmeRix.DispenceDelivery.RetailDelivery();


                objBinLocationReport.SetDataSource(objRetailDelivery);

                objReportview.Rpt.ReportSource = objBinLocationReport;

                CrystalDecisions.Shared.ParameterFields paramFlds = new CrystalDecisions.Shared.ParameterFields();
                CrystalDecisions.Shared.ParameterField paramRx = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue lowValRx = new CrystalDecisions.Shared.ParameterDiscreteValue();

               
                // The report parameter "Delivery" gets the single value "Temp". It replaces any
                // earlier parameter set on the reused viewer.
                lowValRx.Value = "Temp";
                paramRx.Name = "Delivery";
                paramRx.CurrentValues.Add(lowValRx);
                paramFlds.Add(paramRx);
                

                objReportview.Rpt.ParameterFieldInfo = paramFlds;
                objReportview.Rpt.Show();

                ClsGeneral.BackGroundPopup(objReportview);

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex,
                               GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                               (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {

            GetReport(txtRx.Text.Trim());

        }
        private void DeliveryTemp_Load(object sender, EventArgs e)
        {

        }
    }
}
