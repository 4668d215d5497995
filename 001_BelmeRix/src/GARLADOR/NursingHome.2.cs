/*
 * Drives the NursingHome form's screen modes: it resets the dose time pickers, switches between
 * the search list and the detail panels, and fills the technician and cycle combo boxes from
 * database queries. The Add, Edit and Display buttons' BackColor doubles as shared mode state,
 * where LightBlue marks the current mode. Listing and GetData set that color, and SetControls
 * reads btnAdd's color, so SetControls reflects whichever of them ran last. Every method except
 * GetTechType and GetCycle catches its own exceptions, shows the message in a box and writes it to
 * the error log, so failures in those two reach their caller. visiblenursing ends by calling
 * showezmar(0), which decides the final EzMAR visibility.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    public partial class NursingHome : Form
    {

        #region Control Events

        #region private void SetZero()
        /// <summary>
        /// Sets every daily-schedule, before-meal and after-meal time picker to midnight and clears
        /// the NONE and PRN text boxes. Midnight is parsed from "00:00" and formatted with
        /// TimeFormat, so each picker receives text in the form's own time format. If a conversion
        /// throws, the catch ends the method, and any pickers after that point keep their old
        /// values.
        /// </summary>
        private void SetZero()
        {
            try
            {
                dtpOneDay.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                dtpMorning.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpBedtime.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                dtpTwoDay1.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpTwoDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                dtpThreeDay1.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpThreeDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpThreeDay3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                dtpFourDay1.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpFourDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpFourDay3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpFourDay4.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                dtpFiveDay1.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpFiveDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpFiveDay3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpFiveDay4.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpFiveDay5.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                dtpSixDay1.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpSixDay2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpSixDay3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpSixDay4.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpSixDay5.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpSixDay6.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                dtpBeforeMeal1.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpBeforeMeal2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpBeforeMeal3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                dtpAfterMeal1.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpAfterMeal2.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);
                dtpAfterMeal3.Text = Convert.ToDateTime("00:00").ToString(TimeFormat);

                txtNONE.Text = "";
                txtPRN.Text = "";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "SetZero", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region private void showezmar()
        /// <summary>
        /// Hides the EzMAR group and the pass-medicines check box first, so both stay hidden when
        /// EzMAR is not implemented. When EzMAR is implemented, a VisibleEzMar of 1 keeps the group
        /// hidden and any other value shows it. For example, visiblenursing passes 0, so the group
        /// appears. Inside the if, the check box always becomes visible because the flag is already
        /// known to be true.
        /// </summary>
        private void showezmar(Int32 VisibleEzMar)
        {
            try
            {
                grpEzMAr.Visible = false;
                chkPassMedicines.Visible = false;
                if (GlobalData.GlobalVariables.IsEzMARImplemented)
                {
                    if (VisibleEzMar == 1)
                    {
                        grpEzMAr.Visible = false;
                    }
                    else
                    {
                        grpEzMAr.Visible = true;
                    }
                    chkPassMedicines.Visible = GlobalVariables.IsEzMARImplemented;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "showezmar", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        
        #region public void SetControls()
        /// <summary>
        /// Set the controls
        /// </summary>
        public void SetControls()
        {
            try
            {
                // A LightBlue Add button means add mode, which Listing sets when the name is
                // empty, and in that mode the facility code box and its label are hidden. In any
                // other mode the code stays visible but read-only, so it can be seen but not typed
                // into.
                if (btnAdd.BackColor == Color.LightBlue)
                {
                    txtNurFacilitycode.Visible = false;
                    lblFacilitycode.Visible = false;
                }
                else
                {
                    txtNurFacilitycode.ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "SetControls", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region private void txtPSearch_LostFocus()
        /// <summary>
        /// Rebind the search grid when the search text loses focus
        /// </summary>
        private void txtPSearch_LostFocus()
        {
            try
            {
                // Rebinding on focus loss means the grid catches up with the search text only once
                // the user leaves the box, not on each keystroke.
                BindGrid();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "txtPSearch_LostFocus", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        #endregion

        #region private void Listing()
        /// <summary>
        /// Set the add or edit mode depending on the nursing home name
        /// </summary>
        private void Listing()
        {
            try
            {
                // An empty name is treated as a new record. It selects add mode and opens the
                // detail view, while a non-empty name selects edit mode and leaves panel
                // visibility unchanged.
                if (txtNurNHName.Text != "")
                {
                    btnEdit.BackColor = Color.LightBlue;
                    btnAdd.BackColor = Color.Empty;
                    btnDesplay.BackColor = Color.Empty;
                }

                else
                {
                    btnAdd.BackColor = Color.LightBlue;
                    btnEdit.BackColor = Color.Empty;
                    btnDesplay.BackColor = Color.Empty;

                    visiblenursing();

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "Listing", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region private void GetData()
        /// <summary>
        /// Load the selected nursing home and switch to edit mode
        /// </summary>
        private void GetData()
        {
            try
            {
                // GetID runs before any button state changes, so if it throws, the catch skips the
                // switch to edit mode entirely.
                GetID();
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;
                btnDesplay.BackColor = Color.Empty;
                btnEdit.Enabled = true;
                // Re-enables all three mode buttons and marks Edit as selected through ClsGeneral,
                // on top of the BackColor values that SetControls reads.
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnEdit);
                visiblenursing();
                // Focus is requested after visiblenursing because a WinForms control that is still
                // hidden cannot take focus.
                txtNurNHName.Focus();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region private void visiblenursing()
        /// <summary>
        /// Hide the list and show the Nursing Home details
        /// </summary>
        private void visiblenursing()
        {
            try
            {
                grpList.Visible = false;
                dgvSearch.Visible = false;
                grpNursingHomeDetails.Visible = true;
                tabControl.Visible = true;
                groupBox1.Visible = true;
                // The group is shown here, but showezmar(0) hides it again first and shows it only
                // when EzMAR is implemented, so that flag decides the final state.
                grpEzMAr.Visible = true;
                showezmar(0);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "visiblenursing", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region private void GetTechType()
        private void GetTechType()
        {
            // Lists active users of type 1 or 2, leaving out the Admin and AUTO accounts, ordered
            // by last name. Each one is shown as "LastName,FirstName : initials", and the combo
            // value is RecordId.
            DataTable dtPharmacist = DB.GetData("select RecordId,userid,(LastName +','+ FirstName + ' : ' + Rph_Initials) as 'UserName' from rx_user where usertype in( '1','2') and status = 1 and UserID not in ('Admin','AUTO') order by LastName asc");
            // If the query returns no rows, no placeholder is added and neither combo is bound, so
            // both keep whatever data source they had before.
            if (dtPharmacist.Rows.Count > 0)
            {
                // The "Select" row with RecordId 0 goes in at index 0, so the combos start on it,
                // and a RecordId of 0 can be read as no technician chosen. Its userid column stays
                // unset.
                DataRow dr = dtPharmacist.NewRow();
                dr["RecordId"] = "0";
                dr["UserName"] = "Select";
                dtPharmacist.Rows.InsertAt(dr, 0);

                cmbTech.DataSource = dtPharmacist;
                cmbTech.DisplayMember = "UserName";
                cmbTech.ValueMember = "RecordId";

                // The second combo binds the same DataTable instance, so both list the same users
                // and the same single placeholder row.
                cmbTech2.DataSource = dtPharmacist;
                cmbTech2.DisplayMember = "UserName";
                cmbTech2.ValueMember = "RecordId";
            }
        }
        #endregion

        #region private void GetCycle()
        private void GetCycle()
        {
            // Loads active cycles ordered by CycleType. Unlike GetTechType, this checks only for
            // null, so an empty result still gets the "Select" row and both combos are bound
            // showing only it.
            DataTable dtdose = DB.GetData("SELECT * FROM RX_NURSINGCYCLE where status = '1' order by CycleType");
            if (dtdose != null)
            {
                DataRow dr = dtdose.NewRow();
                dr["RecordId"] = "0";
                dr["CycleType"] = "Select";
                dtdose.Rows.InsertAt(dr, 0);
                // Both cycle combos bind the same table, which includes the placeholder with
                // RecordId 0 at the top.
                cmbCycle.DataSource = dtdose;
                cmbCycle.DisplayMember = "CycleType";
                cmbCycle.ValueMember = "Recordid";
                cmbCycle2.DataSource = dtdose;
                cmbCycle2.DisplayMember = "CycleType";
                cmbCycle2.ValueMember = "Recordid";
            }
        }


        #endregion
    }
}
