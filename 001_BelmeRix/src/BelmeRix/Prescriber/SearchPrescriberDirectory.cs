/*
 * Shows prescriber directory rows in a grid and writes the chosen directory data into local
 * prescriber tables. A caller sets dtPrescriber and PrescriberRecordid before the form loads. The
 * load handler then binds the table, sizes the columns and rewrites service-level codes into
 * readable text. Clicking a row checks exactly that row in the "select" column and recolors its
 * SNo and select cells. Each action button reads directory credentials from ss_setting, fetches
 * fresh rows from the web service by SPI, and hands the returned table to a writer method that
 * builds SQL text for rx_prescriber or RX_PrescriberSPI, keyed by PrescriberRecordid. The two
 * rx_prescriber actions close the form after writing, while the two SPI-list actions leave it
 * open.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace BelmeRix.Prescriber
{
    public partial class SearchPrescriberDirectory : Form
    {
        #region Declaration
        /// <summary>
        /// Holds the latest result of a recursive search by control name; both focus-color handlers
        /// overwrite it and use only its first element.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rows to show. The load handler closes the form when this is null or empty. Each button
        /// handler replaces it with the service's result, which does not rebind the grid, since
        /// DataSource still refers to the table bound at load.
        /// </summary>
        public DataTable dtPrescriber = null;
        /// <summary>
        /// Local record id of the prescriber being edited. Every write method puts it in a WHERE
        /// clause or the PrescriberID column, and an empty value makes the form close on load.
        /// </summary>
        public string PrescriberRecordid = "";
        #endregion

        #region Constructor
        public SearchPrescriberDirectory()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion

        #region "KeyDown"
        /// <summary>
        /// Finds the control again by the sender's Name across all nested controls and applies the
        /// current-control color. When several controls share a name, the first one found is
        /// colored, which need not be the sender.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Mirrors the enter handler: it restores the normal color on the first control found under
        /// the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region Button Event

        /// <summary>
        /// Routes keyboard focus to the hover handler so a focused button looks the same as a
        /// hovered one.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Routes loss of focus to the mouse-leave handler, so focus and hover styling are undone
        /// the same way.
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// The cast assumes only buttons are wired to this handler; any other control raises
        /// InvalidCastException.
        /// </summary>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button in a one-element array together with its own Enabled value, so
            // restoring the style keeps the button's current enabled state.
            GARLADOR.ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }
        #endregion

        #region  Form Events
        /// <summary>
        /// btnCancel is also the form's CancelButton, so pressing Escape ends up in this same
        /// close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The caller must set dtPrescriber to a non-empty table and PrescriberRecordid to a
        /// non-empty id before showing the form. If any of the three checks fails, the form closes
        /// at once without a message.
        /// </summary>
        private void SearchPrescriberDirectory_Load(object sender, EventArgs e)
        {
            try
            {
                if (dtPrescriber == null)
                { this.Close(); }
                else if (!(dtPrescriber.Rows.Count > 0))
                { this.Close(); }
                else if (PrescriberRecordid == "")
                { this.Close(); }
                else
                {
                    // Binding creates the grid columns from the table's columns, and DgvWidth then
                    // finds them by name, so the binding must come first.
                    dgvDetail.DataSource = dtPrescriber;
                    // false selects the layout that expects ServiceLevel, SPI, DEA, NPI, StateLic,
                    // PrescriberName, Address, City, State, Zip, Phone, Fax and Email columns in
                    // the bound table.
                    DgvWidth(false);
                }
            }
            catch (Exception ex)
            {
                // The error is logged with this class and method name plus pharmacy, application
                // folder, version and computer name, then its text is passed to MsgBox.
                GARLADOR.BLL.Errorlog.WriteError("SearchPrescriberDirectory", "SearchPrescriberDirectory_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region Function
        /// <summary>
        /// Applies shared grid settings and fixed column widths, with IsSearch choosing between two
        /// column layouts. Columns are looked up by name, so a table missing any listed column
        /// throws. The catch then only logs, and every width after that column stays unset.
        /// </summary>
        private void DgvWidth(bool IsSearch)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvDetail, true, "", "SNo,Select,RecordChange");
                // Turning auto-sizing off stops the grid from recalculating the fixed widths set
                // below.
                dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                if (!IsSearch)
                {
                    // In this layout SNo and Select get narrow columns with blank headers.
                    dgvDetail.Columns["SNo"].Width = 20; dgvDetail.Columns["SNo"].HeaderText = "";
                    dgvDetail.Columns["Select"].Width = 20; dgvDetail.Columns["Select"].HeaderText = "";
                    dgvDetail.Columns["ServiceLevel"].Width = 200;
                    dgvDetail.Columns["SPI"].Width = 90;
                    dgvDetail.Columns["DEA"].Width = 90;
                    dgvDetail.Columns["NPI"].Width = 90;
                    dgvDetail.Columns["StateLic"].Width = 90;
                    dgvDetail.Columns["PrescriberName"].Width = 200;
                    dgvDetail.Columns["Address"].Width = 180;
                    dgvDetail.Columns["City"].Width = 100;
                    dgvDetail.Columns["State"].Width = 50;
                    dgvDetail.Columns["Zip"].Width = 60;
                    dgvDetail.Columns["Phone"].Width = 70;
                    dgvDetail.Columns["Fax"].Width = 70;
                    dgvDetail.Columns["Email"].Width = 150;
                    // Rewrites each row's ServiceLevel cell in place, replacing the stored codes
                    // with a comma-separated, uppercase list of service names.
                    foreach (DataGridViewRow dr in dgvDetail.Rows)
                    {
                        string Service = "";
                        // GetServiceCodes returns the codes as strings, and each one is matched
                        // against the table below. A cell whose Value is null throws here, and the
                        // catch ends the whole pass.
                        ArrayList al = GARLADOR.ClsGeneral.GetServiceCodes(dgvDetail.Rows[dr.Index].Cells["ServiceLevel"].Value.ToString());
                        foreach (string item in al)
                        {
                            // Known codes map to fixed names, and any other code is kept as its
                            // own text. For example, codes "1", "2" and "2048" build "NEW RX,
                            // REFILL, CONTROLLED SUBSTANCE (EPCS), " after uppercasing, with the
                            // trailing comma and space kept.
                            if (item == "1")
                                Service += "New Rx, ";
                            else if (item == "2")
                                Service += "Refill, ";
                            else if (item == "4")
                                Service += "Change, ";
                            else if (item == "8")
                                Service += "RxFill, ";
                            else if (item == "16")
                                Service += "Cancel, ";
                            else if (item == "32")
                                Service += "MedHistory, ";
                            else if (item == "64")
                                Service += "Eligibility, ";
                            else if (item == "128")
                                Service += "Not used, ";
                            else if (item == "256")
                                Service += "Resupply, ";
                            else if (item == "512")
                                Service += "Census, ";
                            else if (item == "1024")
                                Service += "CCR, ";
                            else if (item == "2048")
                                Service += "Controlled Substance (EPCS), ";
                            else
                                Service += item + ", ";
                        }
                        // Uppercasing is applied once to the joined text, so unknown codes that
                        // contain letters are uppercased too.
                        dgvDetail.Rows[dr.Index].Cells["ServiceLevel"].Value = Service.ToUpper();
                    }
                }
                else if (IsSearch)
                {
                    // Search layout: a wider SNo column and a different column set, including
                    // Prescriber, Speciality, StartTime, EndTime and Clinic. In this layout
                    // ServiceLevel is hidden instead of rewritten.
                    dgvDetail.Columns["SNo"].Width = 50; dgvDetail.Columns["SNo"].HeaderText = "";
                    dgvDetail.Columns["Select"].Width = 20; dgvDetail.Columns["Select"].HeaderText = "";
                    dgvDetail.Columns["Prescriber"].Width = 150;
                    dgvDetail.Columns["Address"].Width = 150;
                    dgvDetail.Columns["City"].Width = 90;
                    dgvDetail.Columns["State"].Width = 70;
                    dgvDetail.Columns["Zip"].Width = 40;
                    dgvDetail.Columns["Phone"].Width = 80;
                    dgvDetail.Columns["DEA"].Width = 70;
                    dgvDetail.Columns["NPI"].Width = 80;
                    dgvDetail.Columns["SPI"].Width = 80;
                    dgvDetail.Columns["Speciality"].Width = 60;
                    dgvDetail.Columns["StartTime"].Width = 125;
                    dgvDetail.Columns["EndTime"].Width = 125;
                    dgvDetail.Columns["ServiceLevel"].Visible = false;
                    dgvDetail.Columns["Clinic"].Width = 170;
                }
            }
            catch (Exception ex)
            {
                // Failures here are only logged; the user gets no message.
                GARLADOR.BLL.Errorlog.WriteError("SearchRxHistory", "DgvWidth", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region DataGridView Events
        /// <summary>
        /// Header clicks (row or column index -1) skip the selection change but still reach the
        /// recolor call at the end.
        /// </summary>
        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // All rows are cleared first, so at most one row stays checked.
                foreach (DataGridViewRow dr in dgvDetail.Rows)
                {
                    dgvDetail.Rows[dr.Index].Cells["select"].Value = false;
                }
                // The toggle reads the value that was just cleared to false, so the clicked row
                // always ends up checked, and clicking it again does not uncheck it.
                dgvDetail.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDetail.Rows[e.RowIndex].Cells["select"].Value);
                //change SelectionBackColor color
                foreach (DataGridViewRow dr1 in this.dgvDetail.Rows)
                {
                    // Only the checked row gets the SelectionBackColor change here;
                    // DgvSNoChangeColor then sets BackColor on every row.
                    if (Convert.ToBoolean(dgvDetail.Rows[dr1.Index].Cells["select"].Value))
                    {
                        dgvDetail.Rows[dr1.Index].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvDetail.Rows[dr1.Index].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            // Passes an empty flag, so the plain BackColor branch is the one used.
            DgvSNoChangeColor("");
        }
        /// <summary>
        /// Colors the select and SNo cells of every row by checked state. With flag "find", checked
        /// rows change SelectionBackColor and the SNo selection text color, and unchecked rows
        /// change BackColor. Any other flag changes BackColor in both cases.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Committing the pending edit first makes a checkbox that was clicked but not yet
            // committed show up in Value.
            dgvDetail.EndEdit();
            foreach (DataGridViewRow dr in dgvDetail.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDetail.EndEdit();
        }
        #endregion

        /// <summary>
        /// Takes the checked row's SPI, fetches that prescriber from the directory service, and
        /// writes its service level, active window and SPI onto the local prescriber. The form
        /// closes after the write. Missing settings or an empty result return early and leave it
        /// open with no message.
        /// </summary>
        private void btnUpdatePrescriber_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string SPI = ""; string ErrMsg = "";
                // GetCheckedDetail gathers the SPI values of the checked rows. That text is placed
                // unchanged inside an SQL IN list, so it must already be in list form.
                if ((dgvDetail.Rows.Count > 0) && dgvDetail != null)
                    SPI = GARLADOR.ClsGeneral.GetCheckedDetail(dgvDetail, "select", "SPI");
                if (SPI == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                // A new service client is created on each click, and no state is kept between
                // calls.
                BelmeRix.SureScriptWebRef.SurescriptsWebService ServiceObj = new BelmeRix.SureScriptWebRef.SurescriptsWebService();
                // Only the first ss_setting row is used; when the table has no row, the handler
                // returns with no message.
                DataTable dv = GARLADOR.BLL.DB.GetData("select top 1 * from ss_setting");
                if (!(dv.Rows.Count > 0)) return;
                string UserID = ""; string Password = "";
                // SS_Live equal to "1" selects the production directory login; any other value,
                // including empty, selects the staging login.
                if (dv.Rows[0]["SS_Live"].ToString().Trim() == "1")
                {
                    UserID = dv.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                    Password = dv.Rows[0]["Production_Directory_Password"].ToString().Trim();
                }
                else
                {
                    UserID = dv.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                    Password = dv.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                }
                // A Timeout of -1 lets the web request wait with no limit. The call runs on the UI
                // thread, so the form stays blocked until the service answers.
                ServiceObj.Timeout = -1;
                // The service receives the SQL text and the login. The cast assumes a DataTable
                // comes back, and any other type throws InvalidCastException into the catch.
                dtPrescriber = (DataTable)ServiceObj.GetSSPrescriberData("select * from SS_PrescriberMaster where SPI in (" + SPI.Trim() + ")", UserID, Password);
                if (dtPrescriber == null) return;
                if (!(dtPrescriber.Rows.Count > 0)) return;
                // The writer returns a count message, or an empty string when it failed and has
                // already reported the error.
                ErrMsg = AddDirectoryPrescriberToLocalDB(dtPrescriber);
                if (ErrMsg != "")
                    GARLADOR.Validation.v.MsgBox(ErrMsg);
                // The form closes even when the writer failed, because its failure is signalled
                // only through the empty message.
                this.Close();
                return;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SearchPrescriberDirectory", "btnUpdatePrescriber_Click", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// For each directory row, updates the rx_prescriber record matching PrescriberRecordid
        /// with the service level, active start and end times, the SPI and the IsSureScript flag.
        /// Every iteration targets the same record, so with several rows the last row's values are
        /// what remain.
        /// </summary>
        public string AddDirectoryPrescriberToLocalDB(DataTable dtPrescriber)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int recordAffected = 0;
                string ErrMsg = "";
                string qry = "";
                for (int i = 0; i < dtPrescriber.Rows.Count; i++)
                {
                    // Text values have single quotes doubled so they stay inside their SQL string
                    // literals. The two times go through FormatUTCToDateTime before being quoted.
                    qry = "update rx_prescriber set SS_ServiceLevel = '" + dtPrescriber.Rows[i]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "',"
                        + " SS_ActiveStartTime = '" + GARLADOR.ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveStartTime"].ToString().Trim()) + "',"
                        + " SS_ActiveEndTime = '" + GARLADOR.ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveEndTime"].ToString().Trim()) + "',"
                        + " Sure_Scripts_SPI = '" + dtPrescriber.Rows[i]["SPI"].ToString().Replace("'", "''").Trim() + "',"
                        + " IsSureScript = '1'"
                        + " where Recordid='" + PrescriberRecordid + "'";
                    // GetData runs the UPDATE, and its returned table is ignored.
                    GARLADOR.BLL.DB.GetData(qry);
                    // This counts rows sent, not rows the database changed, so a Recordid that
                    // matches nothing still counts. For example, two returned rows give a message
                    // starting with "2 Prescriber Updated" followed by a line break.
                    recordAffected += 1;
                }
                if (recordAffected != 0) ErrMsg += recordAffected + " Prescriber Updated From Surescript.\r\n";
                return ErrMsg;
            }
            catch (Exception ex)
            {
                // On failure the error is logged under the btnUpdatePrescriber_Click label and
                // passed to MsgBox. The method then returns "", so the caller adds no message of
                // its own.
                GARLADOR.BLL.Errorlog.WriteError("SearchPrescriberDirectory", "btnUpdatePrescriber_Click", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return "";
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same flow as btnUpdatePrescriber_Click, but the returned rows go to
        /// UpdateDirectoryPrescriberToLocalDB, which also overwrites the address and contact
        /// fields.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string SPI = ""; string ErrMsg = "";
                if ((dgvDetail.Rows.Count > 0) && dgvDetail != null)
                    SPI = GARLADOR.ClsGeneral.GetCheckedDetail(dgvDetail, "select", "SPI");
                if (SPI == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                BelmeRix.SureScriptWebRef.SurescriptsWebService ServiceObj = new BelmeRix.SureScriptWebRef.SurescriptsWebService();
                DataTable dv = GARLADOR.BLL.DB.GetData("select top 1 * from ss_setting");
                if (!(dv.Rows.Count > 0)) return;
                string UserID = ""; string Password = "";
                if (dv.Rows[0]["SS_Live"].ToString().Trim() == "1")
                {
                    UserID = dv.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                    Password = dv.Rows[0]["Production_Directory_Password"].ToString().Trim();
                }
                else
                {
                    UserID = dv.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                    Password = dv.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                }
                ServiceObj.Timeout = -1;
                // The SELECT * result must include AddressLine1, AddressLine2, City,
                // StateProvince, PostalCode, PrimaryTelephone, Fax, ElectronicMail, Version,
                // ServiceLevel, ActiveStartTime, ActiveEndTime and SPI, because the writer reads
                // each of them by name.
                dtPrescriber = (DataTable)ServiceObj.GetSSPrescriberData("select * from SS_PrescriberMaster where SPI in (" + SPI.Trim() + ")", UserID, Password);
                if (dtPrescriber == null) return;
                if (!(dtPrescriber.Rows.Count > 0)) return;
                ErrMsg = UpdateDirectoryPrescriberToLocalDB(dtPrescriber);
                if (ErrMsg != "")
                    GARLADOR.Validation.v.MsgBox(ErrMsg);
                this.Close();
                return;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SearchPrescriberDirectory", "btnUpdatePrescriber_Click", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Overwrites address, phones, email, version, service level, active times and SPI on the
        /// rx_prescriber record matching PrescriberRecordid, once per returned row, so with several
        /// rows the last one wins. It returns the same count message, or "" on failure, as
        /// AddDirectoryPrescriberToLocalDB.
        /// </summary>
        public string UpdateDirectoryPrescriberToLocalDB(DataTable dtPrescriber)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int recordAffected = 0;
                string ErrMsg = "";
                string qry = "";
                for (int i = 0; i < dtPrescriber.Rows.Count; i++)
                {
                    // The two address lines drop apostrophes entirely and are uppercased. The
                    // other text fields keep apostrophes by doubling them.
                    qry = "update rx_prescriber set Address = '" + dtPrescriber.Rows[i]["AddressLine1"].ToString().Replace("'", "").Trim().ToUpper() + "',";
                    qry += " AddressLine2 = '" + dtPrescriber.Rows[i]["AddressLine2"].ToString().Replace("'", "").Trim().ToUpper() + "',";
                    // City is uppercased as well; the remaining fields keep their case.
                    qry += " City = '" + dtPrescriber.Rows[i]["City"].ToString().Replace("'", "''").ToUpper().Trim() + "',";
                    // The state code is replaced by the local state master record id, or by "0"
                    // when it is blank or unknown. Quotes are doubled before the lookup because
                    // GetStateMaster places the value straight into its own SQL text.
                    qry += " State = '" + GetStateMaster(dtPrescriber.Rows[i]["StateProvince"].ToString().Replace("'", "''").Trim()) + "',";
                    qry += " Zip = '" + dtPrescriber.Rows[i]["PostalCode"].ToString().Replace("'", "''").Trim() + "',";
                    qry += " Office_Phone = '" + dtPrescriber.Rows[i]["PrimaryTelephone"].ToString().Replace("'", "''").Trim() + "',";
                    qry += " Fax_Phone = '" + dtPrescriber.Rows[i]["Fax"].ToString().Replace("'", "''").Trim() + "',";
                    // Alt_Phone is cleared on every update from the directory.
                    qry += " Alt_Phone = '',";
                    qry += " EmailID = '" + dtPrescriber.Rows[i]["ElectronicMail"].ToString().Replace("'", "''").Trim() + "',";
                    qry += " Version = '" + dtPrescriber.Rows[i]["Version"].ToString().Replace("'", "''").Trim() + "',";
                    // Modified_Date takes the database server's current time, not the client's.
                    qry += " Modified_Date = getdate()  ,";
                    qry += " SS_ServiceLevel = '" + dtPrescriber.Rows[i]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "'," +
                          " SS_ActiveStartTime = '" + GARLADOR.ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveStartTime"].ToString().Trim()) + "'," +
                          " SS_ActiveEndTime = '" + GARLADOR.ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveEndTime"].ToString().Trim()) + "'," +
                          " Sure_Scripts_SPI = '" + dtPrescriber.Rows[i]["SPI"].ToString().Replace("'", "''").Trim() + "' ";
                    qry += ", IsSureScript = '1' where Recordid='" + PrescriberRecordid + "'";
                    GARLADOR.BLL.DB.GetData(qry);
                    recordAffected += 1;
                }
                if (recordAffected != 0) ErrMsg += recordAffected + " Prescriber Updated From Surescript.\r\n";
                return ErrMsg;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SearchPrescriberDirectory", "btnUpdatePrescriber_Click", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return "";
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Maps a state transmit code to the trimmed Recordid of the first matching 'state' row in
        /// rx_master. An empty input or no match returns "0". For example, a code whose matching
        /// row has Recordid "12 " returns "12".
        /// </summary>
        public string GetStateMaster(string str)
        {
            if (str == "")
                return "0";
            else
            {
                DataTable DT = GARLADOR.BLL.DB.GetData("select * from rx_master where type = 'state' and TransmitCode='" + str + "'");
                if (DT.Rows.Count > 0)
                {
                    return DT.Rows[0]["Recordid"].ToString().Trim();
                }
                else return "0";
            }
        }

        /// <summary>
        /// Sorting is handed to DgvSortingSetting, and any exception it throws is dropped without
        /// logging or a message.
        /// </summary>
        private void dgvDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvDetail);
            }
            catch { }
        }

        /// <summary>
        /// Fetches the checked row's directory data with columns renamed to the names
        /// AddSPIIntoPrescriberList reads, then adds it to the prescriber SPI list or updates the
        /// existing entry. Unlike the two update buttons, this one leaves the form open.
        /// </summary>
        private void btnAddInPrescriberMaster_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string SPI = ""; bool Modify = false;
                if ((dgvDetail.Rows.Count > 0) && dgvDetail != null)
                    SPI = GARLADOR.ClsGeneral.GetCheckedDetail(dgvDetail, "select", "SPI");
                if (SPI == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                BelmeRix.SureScriptWebRef.SurescriptsWebService ServiceObj = new BelmeRix.SureScriptWebRef.SurescriptsWebService();
                DataTable dv = GARLADOR.BLL.DB.GetData("select top 1 * from ss_setting");
                if (!(dv.Rows.Count > 0)) return;
                string UserID = ""; string Password = "";
                if (dv.Rows[0]["SS_Live"].ToString().Trim() == "1")
                {
                    UserID = dv.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                    Password = dv.Rows[0]["Production_Directory_Password"].ToString().Trim();
                }
                else
                {
                    UserID = dv.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                    Password = dv.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                }
                ServiceObj.Timeout = -1;
                // AddressLine1 and AddressLine2 are joined with a space and trimmed into Address,
                // so a blank second line leaves no trailing space. The other aliases (State, Zip,
                // DEA, StateLic, Phone, Email) match the names the writer expects.
                dtPrescriber = (DataTable)ServiceObj.GetSSPrescriberData("select ActiveStartTime,ActiveEndTime,ServiceLevel,ltrim(rtrim(AddressLine1+' '+ AddressLine2)) as 'Address', City,StateProvince State,PostalCode Zip,SPI,DEANumber DEA,NPI,StateLicenseNumber as 'StateLic',PrimaryTelephone as 'Phone', Fax,ElectronicMail Email from SS_PrescriberMaster where SPI in (" + SPI.Trim() + ")", UserID, Password);
                if (dtPrescriber == null) return;
                if (!(dtPrescriber.Rows.Count > 0)) return;
                Modify = AddSPIIntoPrescriberList(dtPrescriber);
                // The success message appears only when at least one row was written; a failed
                // write shows its own error instead.
                if (Modify)
                    GARLADOR.Validation.v.MsgBox("selected SPI Added in prescriber master successfully.");
                return;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SearchPrescriberDirectory", "btnAddInPrescriberMaster_Click", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Adds every grid row's SPI to the prescriber SPI list, making one service call per row,
        /// and needs no checked row.
        /// </summary>
        private void btnAddAllToPrescriberList_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string SPI = ""; bool Modify = false;
                BelmeRix.SureScriptWebRef.SurescriptsWebService ServiceObj = new BelmeRix.SureScriptWebRef.SurescriptsWebService();
                DataTable dv = GARLADOR.BLL.DB.GetData("select top 1 * from ss_setting");
                if (!(dv.Rows.Count > 0)) return;
                string UserID = ""; string Password = "";
                if (dv.Rows[0]["SS_Live"].ToString().Trim() == "1")
                {
                    UserID = dv.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                    Password = dv.Rows[0]["Production_Directory_Password"].ToString().Trim();
                }
                else
                {
                    UserID = dv.Rows[0]["Stagging_Directory_UserName"].ToString().Trim();
                    Password = dv.Rows[0]["Stagging_Directory_Password"].ToString().Trim();
                }
                ServiceObj.Timeout = -1;
                foreach (DataGridViewRow dgvDR in dgvDetail.Rows)
                {
                    // The inner try lets a failing row be skipped without ending the loop or
                    // reaching the outer catch.
                    try
                    {
                        // A row whose SPI cell holds no value throws here and is skipped by the
                        // inner catch; an empty SPI is skipped by the continue.
                        SPI = dgvDR.Cells["SPI"].Value.ToString().Trim();
                        if (SPI == "") { continue; }
                        // Each row gets its own call, with a single SPI in the IN list.
                        dtPrescriber = (DataTable)ServiceObj.GetSSPrescriberData("select ActiveStartTime,ActiveEndTime,ServiceLevel,ltrim(rtrim(AddressLine1+' '+ AddressLine2)) as 'Address', City,StateProvince State,PostalCode Zip,SPI,DEANumber DEA,NPI,StateLicenseNumber as 'StateLic',PrimaryTelephone as 'Phone', Fax,ElectronicMail Email from SS_PrescriberMaster where SPI in (" + SPI.Trim() + ")", UserID, Password);
                        // A null or empty result returns from the whole handler, so later rows are
                        // not processed and no message is shown.
                        if (dtPrescriber == null) return;
                        if (!(dtPrescriber.Rows.Count > 0)) return;
                        // Modify is overwritten on each row, so the final message depends on the
                        // last row that reached the writer.
                        Modify = AddSPIIntoPrescriberList(dtPrescriber);
                    }
                    catch { }
                }
                if (Modify)
                    GARLADOR.Validation.v.MsgBox("All SPI Added in prescriber master successfully.");
                return;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SearchPrescriberDirectory", "btnAddAllToPrescriberList_Click", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// For each directory row, updates the RX_PrescriberSPI entry with the same SPI or inserts
        /// a new one, linking it to PrescriberRecordid. Returns true once any write has run.
        /// </summary>
        public bool AddSPIIntoPrescriberList(DataTable dtPrescriber)
        {
            bool Modify = false;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string qry = "";
                for (int i = 0; i < dtPrescriber.Rows.Count; i++)
                {
                    // This lookup by SPI decides between update and insert. When several entries
                    // share the SPI, only the first one returned is updated.
                    DataTable dtSPI = GARLADOR.BLL.DB.GetData("select * from RX_PrescriberSPI where Sure_Scripts_SPI='" + dtPrescriber.Rows[i]["SPI"].ToString().Replace("'", "''").Trim() + "'");
                    if (dtSPI.Rows.Count > 0)
                    {
                        // The update also relinks the entry to the current prescriber and resets
                        // CreatedDate to the server's current time.
                        qry = "update RX_PrescriberSPI set "
                             + "PrescriberID='" + PrescriberRecordid + "', " +
                               "Address='" + dtPrescriber.Rows[i]["Address"].ToString().Replace("'", "''").Trim() + "', "
                             + "City='" + dtPrescriber.Rows[i]["City"].ToString().Replace("'", "''").Trim() + "', "
                             + "State='" + dtPrescriber.Rows[i]["State"].ToString().Replace("'", "''").Trim() + "', "
                             + "Zip='" + dtPrescriber.Rows[i]["Zip"].ToString().Replace("'", "''").Trim() + "', "
                             + "DEA='" + dtPrescriber.Rows[i]["DEA"].ToString().Replace("'", "''").Trim() + "', "
                             + "NPI='" + dtPrescriber.Rows[i]["NPI"].ToString().Replace("'", "''").Trim() + "', "
                             + "StateLic='" + dtPrescriber.Rows[i]["StateLic"].ToString().Replace("'", "''").Trim() + "', "
                             + "Phone='" + dtPrescriber.Rows[i]["Phone"].ToString().Replace("'", "''").Trim() + "', ";
                        qry += "Fax='" + dtPrescriber.Rows[i]["Fax"].ToString().Replace("'", "''").Trim() + "', ";
                        qry += "Email='" + dtPrescriber.Rows[i]["Email"].ToString().Replace("'", "''").Trim() + "', "
                             + "SS_ServiceLevel = '" + dtPrescriber.Rows[i]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "', "
                             + "SS_ActiveStartTime = '" + GARLADOR.ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveStartTime"].ToString().Replace("'", "''").Trim()) + "', "
                             + "SS_ActiveEndTime = '" + GARLADOR.ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveEndTime"].ToString().Replace("'", "''").Trim()) + "', "
                             + "Sure_Scripts_SPI = '" + dtPrescriber.Rows[i]["SPI"].ToString().Replace("'", "''").Trim() + "', "
                             + "CreatedDate = getdate() where Recordid='" + dtSPI.Rows[0]["Recordid"].ToString() + "'";
                        GARLADOR.BLL.DB.GetData(qry);
                        Modify = true;
                    }
                    else
                    {
                        // The values list follows the column list position by position, so a new
                        // column needs its value at the same place in both lists.
                        qry = "insert into RX_PrescriberSPI(PrescriberID,Address,City,State,Zip,DEA,NPI,StateLic,Phone,Fax,Email,"
                              + " SS_ServiceLevel,SS_ActiveStartTime,SS_ActiveEndTime,Sure_Scripts_SPI,CreatedDate) values('" + PrescriberRecordid + "',"
                              + "'" + dtPrescriber.Rows[i]["Address"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + dtPrescriber.Rows[i]["City"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + dtPrescriber.Rows[i]["State"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + dtPrescriber.Rows[i]["Zip"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + dtPrescriber.Rows[i]["DEA"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + dtPrescriber.Rows[i]["NPI"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + dtPrescriber.Rows[i]["StateLic"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + dtPrescriber.Rows[i]["Phone"].ToString().Replace("'", "''").Trim() + "','" + dtPrescriber.Rows[i]["Fax"].ToString().Replace("'", "''").Trim()
                              + "','" + dtPrescriber.Rows[i]["Email"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + dtPrescriber.Rows[i]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "',"
                              + "'" + GARLADOR.ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveStartTime"].ToString().Replace("'", "''").Trim()) + "',"
                              + "'" + GARLADOR.ClsGeneral.FormatUTCToDateTime(dtPrescriber.Rows[i]["ActiveEndTime"].ToString().Replace("'", "''").Trim()) + "',"
                              + "'" + dtPrescriber.Rows[i]["SPI"].ToString().Replace("'", "''").Trim() + "',getdate()"
                              + ")";

                        GARLADOR.BLL.DB.GetData(qry);
                        Modify = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and passed to MsgBox, and the loop stops at the failing row.
                // Rows already written stay written and Modify keeps its value, so true can come
                // back after a partial run.
                GARLADOR.BLL.Errorlog.WriteError("SearchPrescriberDirectory", "btnUpdatePrescriber_Click", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            // The cursor is reset in finally before this return, so callers always get the cursor
            // back as Arrow.
            return Modify;
        }
    }
}
