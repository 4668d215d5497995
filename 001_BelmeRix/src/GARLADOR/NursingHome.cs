/*
 * Sets up the nursing home form by filling lookup combo boxes with the results of GetData queries,
 * resetting schedule, sig and price controls to fixed starting indexes, and building the ordered
 * list of control names used for Enter-key movement. Most lookup lists get a placeholder row with
 * value 0 at the top, so a freshly loaded list never preselects a real record. NursingHome_Load
 * calls many of these methods in a fixed order, then calls btnAdd_Click and finally applies the
 * default dispill time windows. Some methods show and log their own errors, some swallow them, and
 * the rest pass them to their caller. When that caller is NursingHome_Load, its catch stops the
 * remaining load steps, but its finally block still sets the save, print and delete buttons from
 * Flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GARLADOR.BLL;
using CysaRen;
using System.Net.Mail;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Linq;
using System;
using System.Web;

namespace GARLADOR
{
    public partial class NursingHome : Form
    {
        #region LoadSetting
        /// <summary>
        /// Rebuilds CtrlNames as a new 145-slot array and hands it to ChangeControlonEnter. The
        /// names are grouped in this order: header and address fields, defaults and combos, dispill
        /// time slots, medication schedule pickers, the two price structure tabs, the action
        /// buttons, and finally the search and list controls. Adding a name means raising the array
        /// size as well. Otherwise the assignment throws IndexOutOfRangeException, which the catch
        /// below shows and logs. Any slot left unassigned stays null.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                CtrlNames = new string[145];
                CtrlNames[0] = "txtNurNHName";
                CtrlNames[1] = "txtLName";
                CtrlNames[2] = "txtFName";
                CtrlNames[3] = "txtNurAddress1";
                CtrlNames[4] = "txtNurAddress2";
                CtrlNames[5] = "txtNurCity";
                CtrlNames[6] = "cmbNurState";
                CtrlNames[7] = "txtNurZip";
                CtrlNames[8] = "txtEmailId";
                CtrlNames[9] = "txtNurFirstphysician";
                CtrlNames[10] = "txtNurSecondphysician";
                CtrlNames[11] = "txtNurRemark";
                CtrlNames[12] = "txtNurAltphone1";
                CtrlNames[13] = "txtNurPhone";
                CtrlNames[14] = "txtNurFax";
                CtrlNames[15] = "CmbDefaultForm";
                CtrlNames[16] = "txtNurLabelNo";
                CtrlNames[17] = "cmbMArfromat";
                CtrlNames[18] = "cmbTech";
                CtrlNames[19] = "cmbPDisUsing";
                CtrlNames[20] = "cmbCycle";
                CtrlNames[21] = "chkStatus";
                CtrlNames[22] = "tabDisPillTimmingSlot";
                CtrlNames[23] = "cmbIsDispill";
                CtrlNames[24] = "dtpMFrom";
                CtrlNames[25] = "dtpMTo";
                CtrlNames[26] = "dtpNFrom";
                CtrlNames[27] = "dtpNTo";
                CtrlNames[28] = "dtpEFrom";
                CtrlNames[29] = "dtpETo";
                CtrlNames[30] = "dtpBFrom";
                CtrlNames[31] = "dtpBTo";
                CtrlNames[32] = "tabMedicationSchedule";
                CtrlNames[33] = "dtpOneDay";
                CtrlNames[34] = "txtPRN";
                CtrlNames[35] = "txtNONE";
                CtrlNames[36] = "dtpTwoDay1";
                CtrlNames[37] = "dtpTwoDay2";
                CtrlNames[38] = "dtpThreeDay1";
                CtrlNames[39] = "dtpThreeDay2";
                CtrlNames[40] = "dtpThreeDay3";
                CtrlNames[41] = "dtpFourDay1";
                CtrlNames[42] = "dtpFourDay2";
                CtrlNames[43] = "dtpFourDay3";
                CtrlNames[44] = "dtpFourDay4";
                CtrlNames[45] = "dtpFiveDay1";
                CtrlNames[46] = "dtpFiveDay2";
                CtrlNames[47] = "dtpFiveDay3";
                CtrlNames[48] = "dtpFiveDay4";
                CtrlNames[49] = "dtpFiveDay5";
                CtrlNames[50] = "dtpSixDay1";
                CtrlNames[51] = "dtpSixDay2";
                CtrlNames[52] = "dtpSixDay3";
                CtrlNames[53] = "dtpSixDay4";
                CtrlNames[54] = "dtpSixDay5";
                CtrlNames[55] = "dtpSixDay6";
                CtrlNames[56] = "dtpMorning";
                CtrlNames[57] = "dtpBedtime";
                CtrlNames[58] = "dtpBeforeMeal1";
                CtrlNames[59] = "dtpBeforeMeal2";
                CtrlNames[60] = "dtpBeforeMeal3";
                CtrlNames[61] = "dtpAfterMeal1";
                CtrlNames[62] = "dtpAfterMeal2";
                CtrlNames[63] = "dtpAfterMeal3";
                CtrlNames[64] = "tabPriceStructureNonControl";
                CtrlNames[65] = "txt1Pst";
                CtrlNames[66] = "txt2Pst";
                CtrlNames[67] = "txt3Pst";
                CtrlNames[68] = "txt4Pst";
                CtrlNames[69] = "txt5Pst";
                CtrlNames[70] = "txt25Pst";
                CtrlNames[71] = "txt50Pst";
                CtrlNames[72] = "txt100PricePst";
                CtrlNames[73] = "txt150PricePst";
                CtrlNames[74] = "txt200PricePst";
                CtrlNames[75] = "txtAbovePricePst";
                CtrlNames[76] = "txt1PriceBrand";
                CtrlNames[77] = "txt2PriceBrand";
                CtrlNames[78] = "txt3PriceBrand";
                CtrlNames[79] = "txt4PriceBrand";
                CtrlNames[80] = "txt5PriceBrand";
                CtrlNames[81] = "txt25PriceBrand";
                CtrlNames[82] = "txt50PriceBrand";
                CtrlNames[83] = "txt100PriceBrand";
                CtrlNames[84] = "txt150PriceBrand";
                CtrlNames[85] = "txt200PriceBrand";
                CtrlNames[86] = "txtAbovePriceBrand";
                CtrlNames[87] = "txt1PriceOTC";
                CtrlNames[88] = "txt2PriceOTC";
                CtrlNames[89] = "txt3PriceOTC";
                CtrlNames[90] = "txt4PriceOTC";
                CtrlNames[91] = "txt5PriceOTC";
                CtrlNames[92] = "txt25PriceOTC";
                CtrlNames[93] = "txt50PriceOTC";
                CtrlNames[94] = "txt100PriceOTC";
                CtrlNames[95] = "txt150PriceOTC";
                CtrlNames[96] = "txt200PriceOTC";
                CtrlNames[97] = "txtAbovePriceOTC";
                CtrlNames[98] = "tabPriceStructureControl";
                CtrlNames[99] = "txtGenPrice1";
                CtrlNames[100] = "txtGenPrice2";
                CtrlNames[101] = "txtGenPrice3";
                CtrlNames[102] = "txtGenPrice4";
                CtrlNames[103] = "txtGenPrice5";
                CtrlNames[104] = "txtGenPrice25";
                CtrlNames[105] = "txtGenPrice50";
                CtrlNames[106] = "txtGenPrice100";
                CtrlNames[107] = "txtGenPrice150";
                CtrlNames[108] = "txtGenPrice200";
                CtrlNames[109] = "txtGenPriceAbove";
                CtrlNames[110] = "txtBrandPrice1";
                CtrlNames[111] = "txtBrandPrice2";
                CtrlNames[112] = "txtBrandPrice3";
                CtrlNames[113] = "txtBrandPrice4";
                CtrlNames[114] = "txtBrandPrice5";
                CtrlNames[115] = "txtBrandPrice25";
                CtrlNames[116] = "txtBrandPrice50";
                CtrlNames[117] = "txtBrandPrice100";
                CtrlNames[118] = "txtBrandPrice150";
                CtrlNames[119] = "txtBrandPrice200";
                CtrlNames[120] = "txtBrandPriceAbove";
                CtrlNames[121] = "txtOTCPrice1";
                CtrlNames[122] = "txtOTCPrice2";
                CtrlNames[123] = "txtOTCPrice3";
                CtrlNames[124] = "txtOTCPrice4";
                CtrlNames[125] = "txtOTCPrice5";
                CtrlNames[126] = "txtOTCPrice25";
                CtrlNames[127] = "txtOTCPrice50";
                CtrlNames[128] = "txtOTCPrice100";
                CtrlNames[129] = "txtOTCPrice150";
                CtrlNames[130] = "txtOTCPrice200";
                CtrlNames[131] = "txtOTCPriceAbove";
                CtrlNames[132] = "btnsave";
                CtrlNames[133] = "btnsaveexit";
                CtrlNames[134] = "btncancel";
                CtrlNames[135] = "btndelnursing";
                CtrlNames[136] = "txtLTCName";
                CtrlNames[137] = "btnsearchiconPFSearch";
                CtrlNames[138] = "cmbActive";
                CtrlNames[139] = "cmbTech2";
                CtrlNames[140] = "cmbCycle2";
                CtrlNames[141] = "btnDisplayAll";
                CtrlNames[142] = "btnPrint";
                CtrlNames[143] = "btnExport";
                CtrlNames[144] = "btnClose";

                // This call comes only after all slots, indexes 0 through 144, are assigned, so it
                // receives the complete list.
                ChangeControlonEnter(); //Changes tab on enter key press
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user first and then written to the error
                // log, together with the pharmacy name, application folder, version and computer
                // name.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.NursingHome", "GetFocus", ex.Message,
                    ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Locks the eMar selection for a nursing home once any of its active patients already
        /// carries an eMar id. Both controls are enabled first, so they stay enabled on every early
        /// exit: an id that does not parse, an empty result, or any exception caught by the empty
        /// catch.
        /// </summary>
        private void chkEmarControl(string NursingID)
        {
            try
            {
                cmbEmarID.Enabled = true;
                txtrefEmarID.Enabled = true;
                int nursingId;
                // TryParse guards the query. If NursingID is "" or "abc", the method returns and
                // the controls stay enabled. If it is "12", the parsed integer 12 is what gets
                // appended to the SQL text.
                if (!int.TryParse(NursingID, out nursingId))
                    return;
                // isnull maps a null status or eMarID to '0'. As a result, only patients with
                // status 1 and a non-null eMarID other than '0' are counted, and a null eMarID
                // never counts.
                DataTable Ds = DB.GetData("select count(recordid) as 'Count' from rx_patient where isnull(status,'0') = 1 and isnull(eMarID,'0') != '0' and nursingid = " + nursingId);
                if (Ds.Rows.Count > 0)
                {
                    // COUNT always returns one row. For example, if nursing home 12 has 3 matching
                    // patients, Count is 3, which is greater than 0, so both eMar controls are
                    // disabled. A count of 0 leaves them enabled.
                    if (Convert.ToInt32(Ds.Rows[0]["Count"].ToString()) > 0)
                    {
                        cmbEmarID.Enabled = false;
                        txtrefEmarID.Enabled = false;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Binds the eMar list and the billing cycle list, each led by a placeholder row with value
        /// 0 and text "Select". Setting SelectedIndex to 0 then makes the placeholder the current
        /// item. The method has no handler of its own, so errors go to the caller.
        /// </summary>
        private void FillDropDown()
        {
            DataTable Ds = DB.GetData(" select recordID, name from Rx_eMar where active=1 order by name");

            // The placeholder is built with the table's own NewRow so that it has the same
            // recordid and name columns as the query result. It is inserted at index 0 so it
            // appears above the alphabetically sorted names.
            DataRow Dr;
            Dr = Ds.NewRow();
            Dr["recordid"] = 0;
            Dr["name"] = "Select";
            Ds.Rows.InsertAt(Dr, 0);
            cmbEmarID.DataSource = Ds;
            cmbEmarID.DisplayMember = "Name";
            cmbEmarID.ValueMember = "recordid";
            cmbEmarID.SelectedIndex = 0;


            // The billing cycles are ordered by recordID, not by name. The list therefore follows
            // the order in which the cycles were stored.
            DataTable Ds1 = DB.GetData(" select recordID, RxBillCycle from rx_billingCycle where active=1 order by recordID");

            // The same Dr variable is reused, but NewRow is called on Ds1, so this row belongs to
            // the billing cycle table and not to the eMar table.
            Dr = Ds1.NewRow();
            Dr["recordid"] = 0;
            Dr["RxBillCycle"] = "Select";
            Ds1.Rows.InsertAt(Dr, 0);
            cmbBillingCycle.DataSource = Ds1;
            cmbBillingCycle.DisplayMember = "RxBillCycle";
            cmbBillingCycle.ValueMember = "recordid";
            cmbBillingCycle.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds a three-row list in memory, with values "1", "2" and "3" and the texts Retail
        /// Label, NH Label and OPUS Label, and binds it to cmbPLanguage. The values are stored as
        /// strings, so the SelectedValue is a string such as "2", not an integer.
        /// </summary>
        private void fillDefaultLabel()
        {
            try
            {
                DataTable Ds = new DataTable();
                DataRow dr = Ds.NewRow();
                // The columns are added without names. DataTable then gives them the default names
                // Column1 and Column2, which is why DisplayMember and ValueMember below refer to
                // those names.
                DataColumn dc0 = new DataColumn();
                DataColumn dc1 = new DataColumn();

                Ds.Columns.Add(dc0);
                Ds.Columns.Add(dc1);
                // Rows are inserted at indexes 0, 1 and 2 in turn, so the list order matches the
                // value order 1, 2, 3.
                dr[0] = "1";
                dr[1] = "Retail Label";
                Ds.Rows.InsertAt(dr, 0);

                DataRow dr1 = Ds.NewRow();
                dr1[0] = "2";
                dr1[1] = "NH Label";
                Ds.Rows.InsertAt(dr1, 1);

                DataRow dr2 = Ds.NewRow();
                dr2[0] = "3";
                dr2[1] = "OPUS Label";
                Ds.Rows.InsertAt(dr2, 2);

                cmbPLanguage.DataSource = Ds;
                cmbPLanguage.DisplayMember = "Column2";
                cmbPLanguage.ValueMember = "Column1";
                cmbPLanguage.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "fillDefaultLabel()", ex.Message,
                    ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sets each of the 29 medication schedule time combos to its first item. The one-day combo
        /// comes first, then the two-day through six-day groups (2 + 3 + 4 + 5 + 6 = 20 combos),
        /// then morning, bedtime, and three before-meal and three after-meal combos. There is no
        /// try block here, so a combo with no items throws to NursingHome_Load, and none of the
        /// later load steps run.
        /// </summary>
        private void onloadsettingFortimedriopdown()
        {
            cmbOneDay.SelectedIndex = 0;
            cmbTwoDay1.SelectedIndex = 0;
            cmbTwoDay2.SelectedIndex = 0;
            cmbThreeDay1.SelectedIndex = 0;
            cmbThreeDay2.SelectedIndex = 0;
            cmbThreeDay3.SelectedIndex = 0;
            cmbFourthDay1.SelectedIndex = 0;
            cmbFourthDay2.SelectedIndex = 0;
            cmbFourthDay3.SelectedIndex = 0;
            cmbFourthDay4.SelectedIndex = 0;
            cmbFifthDay1.SelectedIndex = 0;
            cmbFifthDay2.SelectedIndex = 0;
            cmbFifthDay3.SelectedIndex = 0;
            cmbFifthDay4.SelectedIndex = 0;
            cmbFifthDay5.SelectedIndex = 0;
            cmbSixthDay1.SelectedIndex = 0;
            cmbSixthDay2.SelectedIndex = 0;
            cmbSixthDay3.SelectedIndex = 0;
            cmbSixthDay4.SelectedIndex = 0;
            cmbSixthDay5.SelectedIndex = 0;
            cmbSixthDay6.SelectedIndex = 0;
            cmbMorning.SelectedIndex = 0;
            cmbBedtime.SelectedIndex = 0;
            cmbBeforeMeal1.SelectedIndex = 0;
            cmbBeforeMeal2.SelectedIndex = 0;
            cmbBeforeMeal3.SelectedIndex = 0;
            cmbAfterMeal1.SelectedIndex = 0;
            cmbAfterMeal2.SelectedIndex = 0;
            cmbAfterMeal3.SelectedIndex = 0;
        }
        /// <summary>
        /// Puts the six shift combos and six time combos on their first item. Because a single try
        /// wraps all twelve assignments, the first failure skips all later ones, and the empty
        /// catch hides the failure.
        /// </summary>
        private void LoadSettingSig()
        {
            try
            {
                cmbShift1.SelectedIndex = 0;
                cmbShift2.SelectedIndex = 0;
                cmbShift3.SelectedIndex = 0;
                cmbShift4.SelectedIndex = 0;
                cmbSHift5.SelectedIndex = 0;
                cmbShift6.SelectedIndex = 0;
                cmbTime1.SelectedIndex = 0;
                cmbTime2.SelectedIndex = 0;
                cmbTime3.SelectedIndex = 0;
                cmbTime4.SelectedIndex = 0;
                cmbTime5.SelectedIndex = 0;
                cmbTime6.SelectedIndex = 0;
            }
            catch { }
        }
        #endregion

        #region Reset Code
        /// <summary>
        /// Clears the price structure tab that uses the Pst, PriceBrand and PriceOTC text boxes. It
        /// covers three rows (generic, brand, OTC) times eleven quantity tiers (1, 2, 3, 4, 5, 25,
        /// 50, 100, 150, 200 and above), which makes 33 type combos and 33 text boxes.
        /// </summary>
        private void ResetPriceStructure()
        {
            // The type combos are reset to index 1, not index 0. Each one must therefore hold at
            // least two items, or this throws to the caller.
            cmbGenericType1.SelectedIndex = 1;
            cmbGenericType2.SelectedIndex = 1;
            cmbGenericType3.SelectedIndex = 1;
            cmbGenericType4.SelectedIndex = 1;
            cmbGenericType5.SelectedIndex = 1;
            cmbGenericType25.SelectedIndex = 1;
            cmbGenericType100.SelectedIndex = 1;
            cmbGenericType150.SelectedIndex = 1;
            cmbGenericType200.SelectedIndex = 1;
            cmbGenericTypeAbove.SelectedIndex = 1;
            cmbGenericType50.SelectedIndex = 1;

            cmbBrandType1.SelectedIndex = 1;
            cmbBrandType2.SelectedIndex = 1;
            cmbBrandType3.SelectedIndex = 1;
            cmbBrandType4.SelectedIndex = 1;
            cmbBrandType5.SelectedIndex = 1;
            cmbBrandType25.SelectedIndex = 1;
            cmbBrandType100.SelectedIndex = 1;
            cmbBrandType150.SelectedIndex = 1;
            cmbBrandType200.SelectedIndex = 1;
            cmbBrandType50.SelectedIndex = 1;
            cmbBrandTypeAbove.SelectedIndex = 1;

            cmbOTCType1.SelectedIndex = 1;
            cmbOTCType2.SelectedIndex = 1;
            cmbOTCType3.SelectedIndex = 1;
            cmbOTCType4.SelectedIndex = 1;
            cmbOTCType5.SelectedIndex = 1;
            cmbOTCType25.SelectedIndex = 1;
            cmbOTCType100.SelectedIndex = 1;
            cmbOTCType150.SelectedIndex = 1;
            cmbOTCType200.SelectedIndex = 1;
            cmbOTCType50.SelectedIndex = 1;
            cmbOTCTypeAbove.SelectedIndex = 1;

            // Emptying the text boxes leaves every price tier without a value. Whatever later
            // reads these boxes sees an empty string rather than a zero.
            txt1PriceBrand.Text = "";
            txt1PriceOTC.Text = "";
            txt1Pst.Text = "";
            txt2PriceBrand.Text = "";
            txt2PriceOTC.Text = "";
            txt2Pst.Text = "";
            txt3PriceBrand.Text = "";
            txt3PriceOTC.Text = "";
            txt3Pst.Text = "";
            txt4PriceBrand.Text = "";
            txt4PriceOTC.Text = "";
            txt4Pst.Text = "";
            txt5PriceBrand.Text = "";
            txt5PriceOTC.Text = "";
            txt5Pst.Text = "";
            txt25PriceBrand.Text = "";
            txt25PriceOTC.Text = "";
            txt25Pst.Text = "";
            txt100PriceBrand.Text = "";
            txt100PriceOTC.Text = "";
            txt100PricePst.Text = "";
            txt150PriceBrand.Text = "";
            txt150PriceOTC.Text = "";
            txt150PricePst.Text = "";
            txt200PriceBrand.Text = "";
            txt200PriceOTC.Text = "";
            txt200PricePst.Text = "";
            txt50PriceBrand.Text = "";
            txt50PriceOTC.Text = "";
            txt50Pst.Text = "";
            txtAbovePriceBrand.Text = "";
            txtAbovePriceOTC.Text = "";
            txtAbovePricePst.Text = "";

        }
        /// <summary>
        /// Resets the second price structure grid, the one with the GenPrice, BrandPrice and
        /// OTCPrice controls, over the same eleven tiers. It clears 33 text boxes and puts 33
        /// combos on index 0. This differs from ResetPriceStructure, which puts its type combos on
        /// index 1.
        /// </summary>
        private void ResetControlPriceStructure()
        {
            txtGenPrice1.Text = "";
            txtBrandPrice1.Text = "";
            txtOTCPrice1.Text = "";
            txtGenPrice2.Text = "";
            txtBrandPrice2.Text = "";
            txtOTCPrice2.Text = "";
            txtGenPrice3.Text = "";
            txtBrandPrice3.Text = "";
            txtOTCPrice3.Text = "";
            txtGenPrice4.Text = "";
            txtBrandPrice4.Text = "";
            txtOTCPrice4.Text = "";
            txtGenPrice5.Text = "";
            txtBrandPrice5.Text = "";
            txtOTCPrice5.Text = "";
            txtGenPrice25.Text = "";
            txtBrandPrice25.Text = "";
            txtOTCPrice25.Text = "";
            txtGenPrice50.Text = "";
            txtBrandPrice50.Text = "";
            txtOTCPrice50.Text = "";
            txtGenPrice100.Text = "";
            txtBrandPrice100.Text = "";
            txtOTCPrice100.Text = "";
            txtGenPrice150.Text = "";
            txtBrandPrice150.Text = "";
            txtOTCPrice150.Text = "";
            txtGenPrice200.Text = "";
            txtBrandPrice200.Text = "";
            txtOTCPrice200.Text = "";
            txtGenPriceAbove.Text = "";
            txtBrandPriceAbove.Text = "";
            txtOTCPriceAbove.Text = "";

            // Index 0 requires only one item in each combo. Any of these combos that is empty
            // would throw and skip the rest of the reset.
            cmbGenPrice1.SelectedIndex = 0;
            cmbBrandPrice1.SelectedIndex = 0;
            cmbOTCPrice1.SelectedIndex = 0;
            cmbGenPrice2.SelectedIndex = 0;
            cmbBrandPrice2.SelectedIndex = 0;
            cmbOTCPrice2.SelectedIndex = 0;
            cmbGenPrice3.SelectedIndex = 0;
            cmbBrandPrice3.SelectedIndex = 0;
            cmbOTCPrice3.SelectedIndex = 0;
            cmbGenPrice4.SelectedIndex = 0;
            cmbBrandPrice4.SelectedIndex = 0;
            cmbOTCPrice4.SelectedIndex = 0;
            cmbGenPrice5.SelectedIndex = 0;
            cmbBrandPrice5.SelectedIndex = 0;
            cmbOTCPrice5.SelectedIndex = 0;
            cmbGenPrice25.SelectedIndex = 0;
            cmbBrandPrice25.SelectedIndex = 0;
            cmbOTCPrice25.SelectedIndex = 0;
            cmbGenPrice50.SelectedIndex = 0;
            cmbBrandPrice50.SelectedIndex = 0;
            cmbOTCPrice50.SelectedIndex = 0;
            cmbGenPrice100.SelectedIndex = 0;
            cmbBrandPrice100.SelectedIndex = 0;
            cmbOTCPrice100.SelectedIndex = 0;
            cmbGenPrice150.SelectedIndex = 0;
            cmbBrandPrice150.SelectedIndex = 0;
            cmbOTCPrice150.SelectedIndex = 0;
            cmbGenPrice200.SelectedIndex = 0;
            cmbBrandPrice200.SelectedIndex = 0;
            cmbOTCPrice200.SelectedIndex = 0;
            cmbGenPriceAbove.SelectedIndex = 0;
            cmbBrandPriceAbove.SelectedIndex = 0;
            cmbOTCPriceAbove.SelectedIndex = 0;
        }
        #endregion

        #region Delivery
        /// <summary>
        /// Loads the active DeliveryType entries, sorted by Description, into cmbDeliveryType, with
        /// a "Select" row using code "0" on top. If GetData returns null, the combo is left
        /// unbound. Errors are shown and logged.
        /// </summary>
        private void DeliveryTypeList()
        {
            try
            {
                DataTable Ds = DB.GetData(@"select Code,Description from RX_Master where [type]='DeliveryType' and Status=1 order by Description");
                if (Ds != null)
                {
                    // The placeholder's Code is the string "0". A SelectedValue of "0" therefore
                    // means no delivery type was chosen.
                    DataRow dr = Ds.NewRow();
                    dr["Code"] = "0";
                    dr["Description"] = "Select";
                    Ds.Rows.InsertAt(dr, 0);
                    // AcceptChanges marks the inserted placeholder as unchanged. After this, the
                    // table reports no pending added rows.
                    Ds.AcceptChanges();
                    cmbDeliveryType.DataSource = Ds;
                    cmbDeliveryType.DisplayMember = "Description";
                    cmbDeliveryType.ValueMember = "Code";
                    cmbDeliveryType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "DeliveryTypeList", ex.Message,
                    ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region Load LTC Group
        /// <summary>
        /// Binds the active NCPDP entries in recordid order, showing each as "displaytext - ncpdp"
        /// and using the bare ncpdp as the value. There is no placeholder row, so when rows exist,
        /// the first stored entry is selected by default.
        /// </summary>
        private void LoadNCPDP()
        {
            try
            {
                // In SQL Server a null displaytext or ncpdp normally makes the concatenated text
                // null, so such a row would show blank in the list.
                DataTable dt = DB.GetData(@"select displaytext + ' - ' + ncpdp displaytext,ncpdp from Rx_PhNcpdp where active=1 order by recordid ");
                // The combo is bound only when at least one row comes back. With an empty result,
                // the combo keeps whatever it held before.
                if (dt.Rows.Count > 0)
                {
                    cmbNCPDP.DataSource = dt;
                    cmbNCPDP.DisplayMember = "displaytext";
                    cmbNCPDP.ValueMember = "ncpdp";
                    cmbNCPDP.SelectedIndex = 0;
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills the LTC group combo with active groups sorted by name, headed by "Select LTC
        /// Group" with RecordID "0". ISNULL(Active,0)=1 treats a null Active as inactive, so only
        /// groups whose Active is explicitly 1 appear.
        /// </summary>
        private void LoadLTCGroup()
        {
            try
            {
                DataTable dt = DB.GetData(@"select RecordID,GroupName from Rx_LTCGroupMaster where ISNULL(Active,0)=1 order by GroupName ");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dr["RecordID"] = "0";
                    dr["GroupName"] = "Select LTC Group";
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();
                    cmbLtcGroupID.DataSource = dt;
                    cmbLtcGroupID.DisplayMember = "GroupName";
                    cmbLtcGroupID.ValueMember = "RecordID";
                    cmbLtcGroupID.SelectedIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs the same active billing-cycle query as FillDropDown, but binds the result to
        /// cmbCycleDayOfMonth with its own "Select" placeholder of value 0. The two combos are
        /// filled by separate GetData calls.
        /// </summary>
        private void LoadCycleDayOfMonth()
        {
            try
            {
                DataTable dt = DB.GetData(@" select recordID, RxBillCycle from rx_billingCycle where active=1 order by recordID");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dr["recordid"] = 0;
                    dr["RxBillCycle"] = "Select";
                    dt.Rows.InsertAt(dr, 0);
                    cmbCycleDayOfMonth.DataSource = dt;
                    cmbCycleDayOfMonth.DisplayMember = "RxBillCycle";
                    cmbCycleDayOfMonth.ValueMember = "recordid";
                    cmbCycleDayOfMonth.SelectedIndex = 0;
                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Form load. An inner try/catch stops at the first failing step and shows and logs the
        /// error. The outer finally then always runs, so the delete, print, save and save-and-exit
        /// buttons get their enabled state from Flag even after a partial load.
        /// </summary>
        private void NursingHome_Load(object sender, EventArgs e)
        {
            try
            {
                #region Load
                try
                {
                    // The dispill defaults are set first: the days-to-print combo goes to index 1
                    // and the day count goes to "7".
                    cmbDispillDaysToPrint.SelectedIndex = 1;
                    txtDispillDay.Text = "7";
                    ComboFiller(cmbPharmacyServiceType, GARLADOR.Utils.MasterType.PharmacyServiceType.ToString());
                    LoadNCPDP();
                    DeliveryTypeList();
                    GetDefaultLTCPrice();
                    LoadLTCGroup();
                    LoadCycleDayOfMonth();
                    chkIsPRN.Checked = true;
                    onloadsettingFortimedriopdown();
                    // Both status counters start at 0 on every load, before any record is shown.
                    ManageNHStatus = 0;
                    ManagePatientStatus = 0;
                    toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                    SetControls();
                    cmbFillDispenseUsing(cmbPDisUsing, Utils.MasterType.DispenseUsing.ToString());

                    // cmbMArfromat is set to index 1 here, but a later line sets it to 0. After a
                    // full load, its final index is 0.
                    cmbMArfromat.SelectedIndex = 1;
                    cmbNHTimeFormat.SelectedIndex = 0;
                    cmbAutoRefill.SelectedIndex = 0;
                    chkLockCopayLimitChange.Checked = false;

                    SetControlReadOnly();
                    fillCombos();
                    cmbPLanguage.SelectedIndex = 0;
                    cmbPRefillRemind.SelectedIndex = 0;
                    cmbDeliveryType.SelectedIndex = 0;
                    cmbPrintonMar.SelectedIndex = 0;
                    cmbDelivery.SelectedIndex = 1;

                    // Builds the eMar list the same way FillDropDown does, but without setting
                    // SelectedIndex. Binding a non-empty source makes its first row current, and
                    // that row is the "Select" placeholder.
                    DataTable Ds = DB.GetData(" select recordID, name from Rx_eMar where active=1 order by name");

                    DataRow Dr;
                    Dr = Ds.NewRow();
                    Dr["recordid"] = 0;
                    Dr["name"] = "Select";
                    Ds.Rows.InsertAt(Dr, 0);
                    cmbEmarID.DataSource = Ds;
                    cmbEmarID.DisplayMember = "Name";
                    cmbEmarID.ValueMember = "recordid";

                    LoadSettingSig();
                    unvisibleNursing();
                    FillDefaultForm();

                    // Attaches the numeric key filter to the zip box. Each load adds the handler
                    // once more.
                    txtNurZip.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                    btnAdd.BackColor = Color.LightBlue;
                    btnEdit.BackColor = Color.Empty;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.SelectedButton(btnAdd);
                    btnDesplay.BackColor = Color.Empty;
                    // This overrides the earlier index 1 assignment, so the MAR format combo ends
                    // on its first item.
                    cmbMArfromat.SelectedIndex = 0;
                    cmbActive.SelectedIndex = 1;
                    txtNurNHName.Focus();
                    // GetFocus runs after txtNurNHName.Focus, so the Enter-key list is set up with
                    // the name box already focused.
                    GetFocus();
                    showezmar(0);
                    // The Add handler is invoked directly with the load event's arguments. The
                    // steps after it run against whatever state it leaves.
                    btnAdd_Click(sender, e);
                    SetZero();
                    // The dispill time windows are applied after btnAdd_Click and SetZero, so
                    // these defaults are what the dispill tab shows once loading finishes.
                    SetDispillDefaultTimeSlot();
                    GetTechType();
                    GetCycle();
                    // Makes the inner text box of the search control as wide as the control
                    // itself.
                    txtLTCName.TextBox1.Width = txtLTCName.Width;
                    // The lookup lists every nursing home row, numbering them as SNo in name
                    // order. It returns Recordid with the name, address, city, state, zip and
                    // phone columns.
                    this.txtLTCName.Query = "select row_number() over(order by nursing_homename) as 'SNo',Recordid,Nursing_HomeName NHName,Address1 Address,City,State,Zip,Phone from rx_nursinghome ";
                    this.txtLTCName.DirectSearch = true;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("NursingHome", "NursingHome_Load", ex.Message,
                        ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
                #endregion
            }
            finally
            {
                // Flag is compared with the exact text "ReadOnly". Any other value, including
                // null, enables all four buttons.
                if (Flag == "ReadOnly")
                {
                    btndelnursing.Enabled = false;
                    btnPrint.Enabled = false;
                    btnsave.Enabled = false;
                    btnsaveexit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btndelnursing, btnPrint, btnsave, btnsaveexit }, false);
                }
                else
                {
                    btndelnursing.Enabled = true;
                    btnPrint.Enabled = true;
                    btnsave.Enabled = true;
                    btnsaveexit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btndelnursing, btnPrint, btnsave, btnsaveexit }, true);
                }
            }
        }

        /// <summary>
        /// Unchecks dispill, disables the eight window pickers, and fills them with four fixed
        /// windows: M 04:00 to 09:59, N 10:00 to 13:59, E 14:00 to 19:59, and B 20:00 to 03:59.
        /// Each To value is one minute before the next From value, so together the windows cover
        /// all 24 hours with no gap.
        /// </summary>
        private void SetDispillDefaultTimeSlot()
        {
            try
            {
                // Because the pickers are disabled here, they show the default windows but cannot
                // be changed unless something later enables them.
                cmbIsDispill.Checked = false;
                dtpMFrom.Enabled = false;
                dtpMTo.Enabled = false;
                dtpNFrom.Enabled = false;
                dtpNTo.Enabled = false;
                dtpEFrom.Enabled = false;
                dtpETo.Enabled = false;
                dtpBFrom.Enabled = false;
                dtpBTo.Enabled = false;
                // Convert.ToDateTime supplies today's date along with the given time. Only the
                // time part ends up in the text, written in whatever pattern TimeFormat holds.
                dtpMFrom.Text = Convert.ToDateTime("04:00").ToString(TimeFormat);
                dtpMTo.Text = Convert.ToDateTime("09:59").ToString(TimeFormat);
                dtpNFrom.Text = Convert.ToDateTime("10:00").ToString(TimeFormat);
                dtpNTo.Text = Convert.ToDateTime("13:59").ToString(TimeFormat);
                dtpEFrom.Text = Convert.ToDateTime("14:00").ToString(TimeFormat);
                dtpETo.Text = Convert.ToDateTime("19:59").ToString(TimeFormat);
                dtpBFrom.Text = Convert.ToDateTime("20:00").ToString(TimeFormat);
                // The B window crosses midnight. It starts at 20:00, and its end time of 03:59
                // falls one minute before the M window starts at 04:00.
                dtpBTo.Text = Convert.ToDateTime("03:59").ToString(TimeFormat);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NursingHome", "SetDispillDefaultTimeSlot", ex.Message,
                    ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
