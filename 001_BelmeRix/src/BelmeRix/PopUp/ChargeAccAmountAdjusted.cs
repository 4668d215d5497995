/*
 * Lets the user split one payment across several account rows. The caller fills dt with billing
 * rows and sets TotalPayAmount before showing the form; on load the rows are bound to an editable
 * grid and the payment is pre-allocated row by row against each positive balance until it runs
 * out. Ok marks the result successful and takes the grid's table back into dt, while Cancel marks
 * it unsuccessful. ValidatePayment is a separate check that the adjusted amounts add up to the
 * payment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GARLADOR;

namespace BelmeRix.PopUp
{
   internal partial class ChargeAccAmountAdjusted : Form
    {
       /// <summary>
       /// Payment total as text; an empty string or "0" turns off both pre-allocation and
       /// validation.
       /// </summary>
       public string TotalPayAmount="0";
       public bool ValidateSuccessful = false;
       /// <summary>
       /// Input rows and, after Ok, the grid's bound table; the code reads the BillingID, GroupID,
       /// PatientID, PatientName, ContactPerson, Balance and AmountAdjusted columns.
       /// </summary>
       public DataTable dt = new DataTable();
        public ChargeAccAmountAdjusted()
        {
            this.Tag = true;
            InitializeComponent();
        }
        /// <summary>
        /// Returns true only when the summed AmountAdjusted values equal the numeric payment
        /// exactly as doubles, and then also takes the grid's table into dt; any exception yields
        /// false. Example: a payment of 150 with adjustments 100.00 and 50.00 passes, while 100.00
        /// and 49.99 fails.
        /// </summary>
        private bool ValidatePayment()
        {
            try
            {
                if (dt.Rows.Count > 0 && TotalPayAmount!="" && TotalPayAmount!="0")
                {
                    double TotalAmountCalculated = 0.00;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Blank, zero and non-numeric amounts are ignored, and a row whose
                        // PatientName is "Unsettled Amount" in any letter case is left out of the
                        // sum.
                        if (dr["AmountAdjusted"].ToString() != "" && dr["AmountAdjusted"].ToString() != "0" && ClsGeneral.IsNumeric(dr["AmountAdjusted"].ToString()) && dr["PatientName"].ToString().ToLower()!="Unsettled Amount".ToLower())
                        {
                            TotalAmountCalculated += Convert.ToDouble(dr["AmountAdjusted"].ToString());

                        }
                    }
                    if (ClsGeneral.IsNumeric(TotalPayAmount))
                    {
                        if (Convert.ToDouble(TotalPayAmount) == TotalAmountCalculated)
                        {
                            ValidateSuccessful = true;
                            dt = (DataTable)dgvAmtAdjust.DataSource;
                            return true;
                        }
                        else
                        {
                            ValidateSuccessful = false;
                            return false;
                        }

                    }
                    else
                    {
                        ValidateSuccessful = false;
                        return false;
                    }

                }
                else
                {
                    ValidateSuccessful = false;
                    return false;
                }

            }
            catch
            {
                ValidateSuccessful = false; 
                return false;
               
            }
        }

        private void ChargeAccAmountAdjusted_Load(object sender, EventArgs e)
        {
            // An empty table leaves the grid unbound, so the form shows only its buttons.
            if (dt.Rows.Count > 0)
            {
                dgvAmtAdjust.DataSource = dt;
                ClsGeneral.DgvSetting(dgvAmtAdjust, false, "Balance", "select");
                dgvAmtAdjust.ReadOnly = false;
                // These column names must exist in dt, otherwise the indexer returns null and the
                // property set throws; this handler has no catch.
                dgvAmtAdjust.Columns["BillingID"].Visible = false;
                dgvAmtAdjust.Columns["GroupID"].Visible = false;
                dgvAmtAdjust.Columns["PatientID"].Visible = false;
                dgvAmtAdjust.Columns["PatientName"].ReadOnly = true;
                dgvAmtAdjust.Columns["ContactPerson"].ReadOnly = true;
                dgvAmtAdjust.Columns["Balance"].ReadOnly = true;
                dgvAmtAdjust.Columns["PatientName"].Width = 120;
                dgvAmtAdjust.Columns["ContactPerson"].Width = 120;
                dgvAmtAdjust.Columns["Balance"].Width = 100;
                dgvAmtAdjust.Columns["AmountAdjusted"].Width = 100;
                dgvAmtAdjust.Columns["Balance"].DefaultCellStyle.Format = "0.00##";
                dgvAmtAdjust.Columns["AmountAdjusted"].DefaultCellStyle.Format = "0.00##";
                if (dt.Rows.Count > 0 && TotalPayAmount != "" && TotalPayAmount != "0")
                {
                    
                    double TotalAmountCalculated = 0.00;
                    double BalAmount = 0.00;
                    // Greedy allocation in row order: each row with a positive numeric balance
                    // gets the lesser of its balance and what is left of the payment. Example: a
                    // payment of 150 with balances 100 and 80 gives 100.00 and 50.00, and any
                    // later rows get 0.00.
                    foreach (DataRow dr in dt.Rows)
                    {
                        BalAmount = 0.00;
                        // Rows with a non-numeric balance are left untouched, and zero or negative
                        // balances are skipped by the continue.
                        if (!ClsGeneral.IsNumeric(dr["Balance"].ToString()))
                        {
                        }
                        else
                        {
                            if (Convert.ToDouble(dr["Balance"].ToString()) <= 0)
                            {
                                continue; 
                            }
                            BalAmount = Convert.ToDouble(dr["Balance"].ToString());
                            if (Convert.ToDouble(TotalPayAmount) - TotalAmountCalculated >= BalAmount)
                            {
                                BalAmount = Convert.ToDouble(dr["Balance"].ToString());
                            }
                            else
                            {
                                BalAmount = Convert.ToDouble(TotalPayAmount) - TotalAmountCalculated;
                            }
                            dr["AmountAdjusted"] = BalAmount;
                            // Both AmountAdjusted and Balance end up written back as two-decimal
                            // strings.
                            dr["AmountAdjusted"] = string.Format("{0:0.00}", BalAmount);
                            dr["Balance"] = string.Format("{0:0.00}", Convert.ToDouble(dr["Balance"].ToString()));
                            TotalAmountCalculated += BalAmount;

                        }

                    }
                }


            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Ok reports success without calling ValidatePayment and hands back the grid's table,
            // including the user's edits.
            ValidateSuccessful = true;
            dt = (DataTable)dgvAmtAdjust.DataSource;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ValidateSuccessful = false;
            Close();
        }

    }
}
