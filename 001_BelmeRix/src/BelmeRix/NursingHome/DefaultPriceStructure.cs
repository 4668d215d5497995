/*
 * A Windows form that gates access on a user-rights lookup and saves the tiered price settings for
 * 'Control' items. The constructor checks rights before building any controls, and a read-only
 * result leaves the form disabled. SaveControl escapes each price text box and type combo box
 * through SqlText or SqlNumber and joins them into batched SQL. It replaces the single 'Control'
 * row in DefaultPriceStructure and, when asked, also rewrites the 'Control' rows in
 * NaursingPriceStructure for every nursing home whose Status is not '2'. The focus handlers share
 * the Allctrls field as scratch space.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BelmeRix.NursingHome
{
    public partial class DefaultPriceStructure : Form
    {
        /// <summary>
        /// Holds the rights string returned for code "551". Only "FullAccess" and "ReadOnly" let
        /// the form open; it stays "" until CheckUserRights runs.
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// Scratch array that both focus handlers overwrite on every event, so its contents matter
        /// only within one handler call.
        /// </summary>
        private Control[] Allctrls;

        /// <summary>
        /// The rights check runs before InitializeComponent, so a denied user gets a closed form
        /// whose designer controls were never created.
        /// </summary>
        public DefaultPriceStructure()
        {
            try
            {
                // The bool result is boxed into Tag, so the code that opens the form can read Tag
                // to tell whether it was closed at once.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    // The early return skips InitializeComponent, so no control exists on a form
                    // that is closing anyway.
                    Close();
                    return;
                }

                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Any exception from the rights check or from building the controls is shown to
                // the user rather than thrown to the caller.
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Returns true only for the two known rights values. Any other string, including "" or an
        /// exception from the lookup, shows an error and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("551");
                // For example, an empty or unknown rights string fails both comparisons and denies
                // access.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                // Disabling the whole form makes every child control inert, so a read-only user
                // can see the settings but can neither edit nor save them.
                if (Flag == "ReadOnly")
                    Enabled = false;
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Despite the name, this is a focus handler. It finds the sender again by name and
        /// highlights it as the current control.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

            // The search passes true, so it goes through nested containers. When names repeat,
            // only the first match is coloured.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// The counterpart of the Enter handler: it resets the control's background once focus
        /// leaves it.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Saves only when validation(false) returns true. Nothing happens otherwise.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validation(false))
            {
                SaveNonControl(false);
                
            }
        }

        /// <summary>
        /// Wraps nothing in quotes itself. It turns null into "" and doubles each single quote, so
        /// O'Neil becomes O''Neil inside a quoted SQL string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Returns a bare numeric literal when the text parses as a decimal, and a quoted, escaped
        /// string otherwise.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            // The invariant culture makes "." the only decimal point. NumberStyles.Float accepts
            // surrounding spaces, a sign and an exponent, but no thousands separator, so "1,000"
            // takes the quoted branch.
            if (decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return value.Trim();
            // For example, "12.50" comes back as 12.50, " 7 " as 7, and "abc" as 'abc'. Null also
            // fails to parse and ends up as ''.
            return "'" + SqlText(value) + "'";
        }

        /// <summary>
        /// Builds one SQL batch that replaces the 'Control' default row. With ApplyToAll, it also
        /// writes one set of per-home rows for each active nursing home.
        /// </summary>
        private void SaveControl(bool ApplyToAll)
        {
            try
            {
                // The check box becomes the text '1' or '0' for the ApplyToAllNewLTC column of the
                // default row.
                string Check = "0";
                if (chkPriceApply.Checked)
                    Check = "1";
                // The delete runs first in the same batch, so exactly one new 'Control' row with
                // RecordID 2 takes the old one's place. In this row every price goes in as quoted
                // text, and ApplyToAllNursingHome is always 'false'.
                string qry = "Delete from DefaultPriceStructure where itemtype='Control';   insert into DefaultPriceStructure(ApplyToAllNewLTC,RecordID,ItemType,[50GenericPrice],[50GenericType],[100GenericPrice],[100GenericType],[150GenericPrice],[150GenericType],[200GenericPrice],[200GenericType],[AboveGenericPrice],[AboveGenericType], [50BrandPrice],[50BrandType],[100BrandPrice],[100BrandType],[150BrandPrice],[150BrandType],[200BrandPrice],[200BrandType],[AboveBrandPrice],[AboveBrandType], CopayLimit,ApplyToAllNursingHome, [50OTCPrice],[50OTCType],[100OTCPrice],[100OTCType],[150OTCPrice],[150OTCType],[200OTCPrice],[200OTCType],[AboveOTCPrice],[AboveOTCType], [1GenericPrice],[1GenericType],[2GenericPrice],[2GenericType],[3GenericPrice],[3GenericType],[4GenericPrice],[4GenericType],[5GenericPrice],[5GenericType],[25GenericPrice],[25GenericType], [1BrandPrice],[1BrandType],[2BrandPrice],[2BrandType],[3BrandPrice],[3BrandType],[4BrandPrice],[4BrandType],[5BrandPrice],[5BrandType],[25BrandPrice],[25BrandType], [1OTCPrice],[1OTCType],[2OTCPrice],[2OTCType],[3OTCPrice],[3OTCType],[4OTCPrice],[4OTCType],[5OTCPrice],[5OTCType],[25OTCPrice],[25OTCType]) "
                             + " values('" + Check + "',2,'Control','" + SqlText(txtGenPrice50.Text) + "'  "
                             + " ,'" + SqlText(cmbGenPrice50.Text) + "',   "
                             + "  '" + SqlText(txtGenPrice100.Text) + "' ,'" + SqlText(cmbGenPrice100.Text) + "',  "
                             + " '" + SqlText(txtGenPrice150.Text) + "','" + SqlText(cmbGenPrice150.Text) + "',  "
                             + " '" + SqlText(txtGenPrice200.Text) + "','" + SqlText(cmbGenPrice200.Text) + "',  "
                             + " '" + SqlText(txtGenPriceAbove.Text) + "','" + SqlText(cmbGenPriceAbove.Text) + "',  "
                             + "  '" + SqlText(txtBrandPrice50.Text) + "','" + SqlText(cmbBrandPrice50.Text) + "',  "
                             + " '" + SqlText(txtBrandPrice100.Text) + "','" + SqlText(cmbBrandPrice100.Text) + "',  "
                             + " '" + SqlText(txtBrandPrice150.Text) + "','" + SqlText(cmbBrandPrice150.Text) + "',  "
                             + " '" + SqlText(txtBrandPrice200.Text) + "','" + SqlText(cmbBrandPrice200.Text) + "',  "
                             + " '" + SqlText(txtBrandPriceAbove.Text) + "', '" + SqlText(cmbBrandPriceAbove.Text) + "' "
                             + "  ,'" + SqlText(txtComayAmt.Text) + "' , 'false',  "
                             + " '" + SqlText(txtOTCPrice50.Text) + "','" + SqlText(cmbOTCPrice50.Text) + "',  "
                             + " '" + SqlText(txtOTCPrice100.Text) + "','" + SqlText(cmbOTCPrice100.Text) + "', "
                             + " '" + SqlText(txtOTCPrice150.Text) + "','" + SqlText(cmbOTCPrice150.Text) + "', "
                             + " '" + SqlText(txtOTCPrice200.Text) + "','" + SqlText(cmbOTCPrice200.Text) + "',  "
                             + " '" + SqlText(txtOTCPriceAbove.Text) + "','" + SqlText(cmbOTCPriceAbove.Text) + "',  "
                             + "'" + SqlText(txtGenPrice1.Text) + "','" + SqlText(cmbGenPrice1.Text) + "',"
                             + "'" + SqlText(txtGenPrice2.Text) + "','" + SqlText(cmbGenPrice2.Text) + "',"
                             + "'" + SqlText(txtGenPrice3.Text) + "','" + SqlText(cmbGenPrice3.Text) + "',"
                             + "'" + SqlText(txtGenPrice4.Text) + "','" + SqlText(cmbGenPrice4.Text) + "',"
                             + "'" + SqlText(txtGenPrice5.Text) + "','" + SqlText(cmbGenPrice5.Text) + "',"
                             + "'" + SqlText(txtGenPrice25.Text) + "','" + SqlText(cmbGenPrice25.Text) + "',"
                             + "'" + SqlText(txtBrandPrice1.Text) + "','" + SqlText(cmbBrandPrice1.Text) + "',"
                             + "'" + SqlText(txtBrandPrice2.Text) + "','" + SqlText(cmbBrandPrice2.Text) + "',"
                             + "'" + SqlText(txtBrandPrice3.Text) + "','" + SqlText(cmbBrandPrice3.Text) + "',"
                             + "'" + SqlText(txtBrandPrice4.Text) + "','" + SqlText(cmbBrandPrice4.Text) + "',"
                             + "'" + SqlText(txtBrandPrice5.Text) + "','" + SqlText(cmbBrandPrice5.Text) + "',"
                             + "'" + SqlText(txtBrandPrice25.Text) + "','" + SqlText(cmbBrandPrice25.Text) + "',"
                             + "'" + SqlText(txtOTCPrice1.Text) + "','" + SqlText(cmbOTCPrice1.Text) + "',"
                             + "'" + SqlText(txtOTCPrice2.Text) + "','" + SqlText(cmbOTCPrice2.Text) + "',"
                             + "'" + SqlText(txtOTCPrice3.Text) + "','" + SqlText(cmbOTCPrice3.Text) + "',"
                             + "'" + SqlText(txtOTCPrice4.Text) + "','" + SqlText(cmbOTCPrice4.Text) + "',"
                             + "'" + SqlText(txtOTCPrice5.Text) + "','" + SqlText(cmbOTCPrice5.Text) + "',"
                             + "'" + SqlText(txtOTCPrice25.Text) + "','" + SqlText(cmbOTCPrice25.Text) + "');"
                             ;

                // With ApplyToAll false, only the default-row batch in the else branch is sent.
                if (ApplyToAll)
                {
                    // Each per-home row is written with '1' here, whatever the check box says.
                    string ApplyToAllNewLTC = "1";
                    // The copay is converted once and reused in every per-home insert. A numeric
                    // entry goes in unquoted, and anything else goes in as a quoted string.
                    string copay = SqlNumber(txtComayAmt.Text);
                    // This delete is sent at once and on its own, before any insert batch, and it
                    // clears the 'Control' rows of every home.
                    GARLADOR.BLL.DB.GetData("delete from NaursingPriceStructure where ItemType='Control'");
                    // Homes with Status '2' are left out, so they receive no new 'Control' rows.
                    DataTable dtrow = GARLADOR.BLL.DB.GetData("Select recordID from RX_NursingHome where Status!='2'");
                    foreach (DataRow drrow in dtrow.Rows)
                    {

                        // Appends 33 inserts per home: Generic, Brand and OTC each get tiers 1, 2,
                        // 3, 4, 5, 25, 50, 100, 150, 200 and 250, and the 250 tier takes the
                        // "Above" fields. Here prices go through SqlNumber, so a text box holding
                        // "3.5" yields '3.5' in the default row but 3.5 in these rows. Positional
                        // VALUES means the column order of NaursingPriceStructure must match this
                        // list.
                        qry += " insert into NaursingPriceStructure values(" + drrow[0] + ",'1',  " + SqlNumber(txtGenPrice1.Text) + ", '" + SqlText(cmbGenPrice1.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'2',  " + SqlNumber(txtGenPrice2.Text) + ", '" + SqlText(cmbGenPrice2.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                         + " insert into NaursingPriceStructure values(" + drrow[0] + ",'3',  " + SqlNumber(txtGenPrice3.Text) + ", '" + SqlText(cmbGenPrice3.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                         + " insert into NaursingPriceStructure values(" + drrow[0] + ",'4',  " + SqlNumber(txtGenPrice4.Text) + ", '" + SqlText(cmbGenPrice4.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                         + " insert into NaursingPriceStructure values(" + drrow[0] + ",'5',  " + SqlNumber(txtGenPrice5.Text) + ", '" + SqlText(cmbGenPrice5.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                         + " insert into NaursingPriceStructure values(" + drrow[0] + ",'25',  " + SqlNumber(txtGenPrice25.Text) + ", '" + SqlText(cmbGenPrice25.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'50', " + SqlNumber(txtGenPrice50.Text) + ", '" + SqlText(cmbGenPrice50.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'100',  " + SqlNumber(txtGenPrice100.Text) + ", '" + SqlText(cmbGenPrice100.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'150', " + SqlNumber(txtGenPrice150.Text) + ", '" + SqlText(cmbGenPrice150.Text) + "','Generic', '" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'200', " + SqlNumber(txtGenPrice200.Text) + ", '" + SqlText(cmbGenPrice200.Text) + "','Generic' ,'" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'250', " + SqlNumber(txtGenPriceAbove.Text) + ", '" + SqlText(cmbGenPriceAbove.Text) + "','Generic','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'1', " + SqlNumber(txtBrandPrice1.Text) + ", '" + SqlText(cmbBrandPrice1.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'2', " + SqlNumber(txtBrandPrice2.Text) + ", '" + SqlText(cmbBrandPrice2.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'3', " + SqlNumber(txtBrandPrice3.Text) + ", '" + SqlText(cmbBrandPrice3.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'4', " + SqlNumber(txtBrandPrice4.Text) + ", '" + SqlText(cmbBrandPrice4.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'5', " + SqlNumber(txtBrandPrice5.Text) + ", '" + SqlText(cmbBrandPrice5.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'25', " + SqlNumber(txtBrandPrice25.Text) + ", '" + SqlText(cmbBrandPrice25.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'50', " + SqlNumber(txtBrandPrice50.Text) + ", '" + SqlText(cmbBrandPrice50.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'100', " + SqlNumber(txtBrandPrice100.Text) + ", '" + SqlText(cmbBrandPrice100.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'150', " + SqlNumber(txtBrandPrice150.Text) + ", '" + SqlText(cmbBrandPrice150.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'200', " + SqlNumber(txtBrandPrice200.Text) + ", '" + SqlText(cmbBrandPrice200.Text) + "','Brand' ,'" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'250', " + SqlNumber(txtBrandPriceAbove.Text) + ", '" + SqlText(cmbBrandPriceAbove.Text) + "','Brand','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'1', " + SqlNumber(txtOTCPrice1.Text) + ", '" + SqlText(cmbOTCPrice1.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'2', " + SqlNumber(txtOTCPrice2.Text) + ", '" + SqlText(cmbOTCPrice2.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'3', " + SqlNumber(txtOTCPrice3.Text) + ", '" + SqlText(cmbOTCPrice3.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'4', " + SqlNumber(txtOTCPrice4.Text) + ", '" + SqlText(cmbOTCPrice4.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'5', " + SqlNumber(txtOTCPrice5.Text) + ", '" + SqlText(cmbOTCPrice5.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'25', " + SqlNumber(txtOTCPrice25.Text) + ", '" + SqlText(cmbOTCPrice25.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'50', " + SqlNumber(txtOTCPrice50.Text) + ", '" + SqlText(cmbOTCPrice50.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'100', " + SqlNumber(txtOTCPrice100.Text) + ", '" + SqlText(cmbOTCPrice100.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'150', " + SqlNumber(txtOTCPrice150.Text) + ", '" + SqlText(cmbOTCPrice150.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'200', " + SqlNumber(txtOTCPrice200.Text) + ", '" + SqlText(cmbOTCPrice200.Text) + "','OTC' ,'" + ApplyToAllNewLTC + "'," + copay + ",'Control'); "
                        + " insert into NaursingPriceStructure values(" + drrow[0] + ",'250', " + SqlNumber(txtOTCPriceAbove.Text) + ", '" + SqlText(cmbOTCPriceAbove.Text) + "','OTC','" + ApplyToAllNewLTC + "'," + copay + ",'Control');";

                        // On the first pass, qry still holds the default-row delete and insert, so
                        // they go out together with the first home's 33 inserts.
                        GARLADOR.BLL.DB.ExecuteQuery(qry);
                        // Clearing the string makes each later pass send only its own home's
                        // inserts. Without it, the default row would be deleted and inserted again
                        // on every pass.
                        qry = "";
                    }

                    // This runs only when the home query returned no rows. The loop then never
                    // executed, and the default-row batch is still waiting to be sent.
                    if (qry != "")
                        GARLADOR.BLL.DB.ExecuteQuery(qry);
                }
                else
                {
                    // When ApplyToAll is false, this single batch is the only write made.
                    GARLADOR.BLL.DB.ExecuteQuery(qry);
                }

                // Reached only after every batch has executed without an exception.
                GARLADOR.Validation.v.MsgBox("Ltc price structure for control Drug saved Successfully");
            }
            catch (Exception ex)
            {
                // Any failure from the queries or the conversions is shown to the user instead of
                // the success message.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                // The log entry records this form and method name and the exception, followed by
                // the testing flag and the pharmacy name. It ends with a context string built from
                // the application folder, version and computer name.
                GARLADOR.BLL.Errorlog.WriteError("DefaultPriceStructure", "SaveControl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);


            }
        }



    }



}
