/*
 * Drives a shipping pending-queue screen. GetRxData loads pending prescriptions from a stored
 * procedure. dgvformat regroups them into FinalTable as one header row per patient followed by
 * that patient's numbered Rx rows, and dgvSetting binds and styles that table in dgvDisplayPrint.
 * Header rows are told apart from Rx rows only by an empty SNo cell, so the click handler and both
 * GetChecked methods depend on each header being followed directly by its own Rx rows. Clicking a
 * header checks or clears its whole group, and the GetChecked methods read the checked rows back
 * into PatientID/RxID/TotalCost rows. A separate routine formats the ready-to-ship grid, and a
 * button sends a fixed sample address to UPS validation.
 */
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using static GARLADOR.Validation;
using CysaRen;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public partial class ShippoShippingQ : Form
    {
        #region Methods
        /// <summary>
        /// Formats dgvTrackOrderReady after it has been filled. It hides two columns, sets widths
        /// and short headers, totals the RxS column into the label, and colours each PayMode cell
        /// by payment type. Any exception ends the formatting at that point, and no error is shown.
        /// </summary>
        public void  dgvReadyToShipSetting()
        {
            try
            {
                // The shared ClsGeneral grid setup runs first, so the font, widths and headers
                // assigned below override whatever it set for the same properties.
                ClsGeneral.DgvSetting(dgvTrackOrderReady, true, "ShippingCollectAmount,ShippingCost,ShippingTotal", "Select,SNo,RxS,PBTText,PayMode,ViewLabel");
                dgvTrackOrderReady.DefaultCellStyle.Font = new Font(dgvTrackOrderReady.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Regular);

                dgvTrackOrderReady.Columns["ShippingLabel"].Visible = false;
                dgvTrackOrderReady.Columns["PatientID"].Visible = false;


                dgvTrackOrderReady.Columns["Select"].Width = 20; dgvTrackOrderReady.Columns["Select"].HeaderText = "";
                dgvTrackOrderReady.Columns["SNo"].Width = 35; dgvTrackOrderReady.Columns["SNo"].HeaderText = "";
                dgvTrackOrderReady.Columns["Patient"].Width = 100;
                dgvTrackOrderReady.Columns["Address"].Width = 120;
                dgvTrackOrderReady.Columns["EmailID"].Width = 50;
                dgvTrackOrderReady.Columns["TrackingNumber"].Width = 90;
                dgvTrackOrderReady.Columns["RxS"].Width = 50;
                dgvTrackOrderReady.Columns["ShippoProvider"].Width = 60; dgvTrackOrderReady.Columns["ShippoProvider"].HeaderText = "Provider";
                dgvTrackOrderReady.Columns["ShippingCollectAmount"].Width = 70; dgvTrackOrderReady.Columns["ShippingCollectAmount"].HeaderText = "RxTotal";
                dgvTrackOrderReady.Columns["ShippingCost"].Width = 60; dgvTrackOrderReady.Columns["ShippingCost"].HeaderText = "ShpCost";
                dgvTrackOrderReady.Columns["ShippingTotal"].Width = 60; dgvTrackOrderReady.Columns["ShippingTotal"].HeaderText = "Total";
                dgvTrackOrderReady.Columns["ShippingDate"].Width = 80;
                dgvTrackOrderReady.Columns["ShippedBy"].Width = 80; dgvTrackOrderReady.Columns["ShippedBy"].HeaderText = "RPH";
                dgvTrackOrderReady.Columns["PBTText"].Width = 40; dgvTrackOrderReady.Columns["PBTText"].HeaderText = "PBT";
                dgvTrackOrderReady.Columns["PayMode"].Width = 80;
                dgvTrackOrderReady.Columns["ViewLabel"].Width = 70; dgvTrackOrderReady.Columns["ViewLabel"].HeaderText = "";

                lblRxS_________.Text = "";
                // RxTot sums the RxS cell of every row. A value that ClsGeneral.IsNumeric rejects
                // adds nothing, so RxS values of 2, 3 and one rejected value give a label of Rx# :
                // 5.
                double RxTot = 0;
                foreach (DataGridViewRow dgr in dgvTrackOrderReady.Rows)
                {
                    // Because of this per-row try, a null cell (ToString on null throws) skips the
                    // rest of that row, including its PayMode colour, while later rows are still
                    // processed.
                    try
                    {
                        if (ClsGeneral.IsNumeric(dgvTrackOrderReady.Rows[dgr.Index].Cells["RxS"].Value.ToString().ToLower().Trim()))
                        {
                            // RxS is parsed as an int. A value that passes IsNumeric but has a
                            // fractional part makes Convert.ToInt32 throw, and the row's catch
                            // skips it.
                            RxTot += Convert.ToInt32(dgvTrackOrderReady.Rows[dgr.Index].Cells["RxS"].Value.ToString().ToLower().Trim());
                        }
                        // PayMode is compared after lower-casing and trimming both sides, so "
                        // Cash " and "CASH" both match. Cash, creditcard, pbt and terminal2 each
                        // get their own background and a bold font, and any other value keeps the
                        // grid default.
                        if (dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Value.ToString().ToLower().Trim() == "cash")
                        {
                            // SelectionBackColor gets the same colour so the payment colour stays
                            // visible while the row is selected.
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.BackColor = System.Drawing.Color.LightGreen;
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.SelectionBackColor = System.Drawing.Color.LightGreen;
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Bold);
                        }
                        else if (dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Value.ToString().ToLower().Trim() == "CreditCard".ToLower())
                        {
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.BackColor = System.Drawing.Color.LightSalmon;
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.SelectionBackColor = System.Drawing.Color.LightSalmon;
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Bold);
                        }
                        else if (dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Value.ToString().ToLower().Trim() == "pbt".ToLower())
                        {
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.BackColor = System.Drawing.Color.LightYellow;
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.SelectionBackColor = System.Drawing.Color.LightYellow;
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Bold);
                        }
                        else if (dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Value.ToString().ToLower().Trim() == "terminal2".ToLower())
                        {
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.BackColor = System.Drawing.Color.LightGray;
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.SelectionBackColor = System.Drawing.Color.LightGray;
                            dgvTrackOrderReady.Rows[dgr.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Bold);
                        }
                    }
                    catch { }
                }
                // Only whole counts are added, so the double prints without a decimal part, e.g.
                // Rx# : 5.
                lblRxS_________.Text = "Rx# : " + RxTot;
            }
            catch { }
        }
        /// <summary>
        /// Loads the pending queue from the RXP_ShippingPendingQ stored procedure. It filters by
        /// the date range, the state, the inbound check box and either a patient or a nursing home,
        /// then passes the table to dgvformat. ShowMsg is forwarded, so callers that refresh
        /// silently, such as the call-log path in the cell click handler, get no empty-result
        /// message.
        /// </summary>
        private void GetRxData(bool ShowMsg)
        {
            try
            {
                // The wait cursor is restored in finally, so it resets even when the query or the
                // formatting throws.
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = new System.Data.DataTable();
                String Inbound = "0";
                // The tab title is reset to zero before querying, so if anything throws it shows
                // zero rather than the previous count.
                tabControl1.TabPages[0].Text = "Pending Q  ( 0 )";
                // Inbound is sent as the text "1" when the box is checked and "0" otherwise.
                if (chkInbound.Checked) Inbound = "1";
                // The patient filter applies only when the name box has text and its Tag holds an
                // ID other than empty or "0". In that branch NursingID is sent empty, so the
                // patient choice takes precedence over the nursing-home combo.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    // Dates are sent as MM/dd/yyyy strings, and parameters are passed as
                    // alternating name and value arguments. RxID is always sent empty from this
                    // screen.
                    dt = DB.GetData("RXP_ShippingPendingQ", "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"),
                        "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", txtPName.Tag.ToString().Trim(), "@State", cmbState.SelectedValue.ToString().Trim(),
                        "@Inbound", Inbound, "@RxID", "", "@NursingID", "");
                }
                else
                {
                    String NursingID = "";
                    // SelectedIndex 0 leaves NursingID empty, so the first combo entry applies no
                    // nursing-home filter.
                    if (cmbNursingHome.SelectedIndex > 0) NursingID = cmbNursingHome.SelectedValue.ToString().Trim();
                    dt = DB.GetData("RXP_ShippingPendingQ", "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"),
                       "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", "", "@State", cmbState.SelectedValue.ToString().Trim(),
                       "@Inbound", Inbound, "@RxID", "", "@NursingID", NursingID);
                }
                dgvformat(dt, ShowMsg);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and written to the error log together with the
                // pharmacy, application folder, version and computer name.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ" , "GetRxData" , ex.Message, ex , GlobalData.GlobalVariables.IsTesting ,  GlobalData.GlobalVariables.PharmacyName , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Regroups the flat query result into FinalTable, which keeps Dt's schema through Clone.
        /// For each distinct PatientID it adds one header row, whose SNo is left unset, followed by
        /// that patient's Rx rows numbered 1, 2, 3 in SNo. The header reuses columns for display:
        /// Rx# carries Type, NDC the patient name, Drug the address, and Amt_Collect and RxTotal
        /// hold the group sums. Groups appear in the order each patient first occurs in Dt.
        /// </summary>
        private void dgvformat(System.Data.DataTable Dt , bool  ShowMsg)
        {
            try
            {
                double Amt_Collect = 0;
                double RxTotal = 0;
                String Inbound = "No";
                // FinalTable is a form-level field that is replaced on every load; dgvSetting
                // binds it afterwards.
                FinalTable = Dt.Clone();
                String PatientIDs = "";
                DataRow[] drr;
                DataRow dr;
                DataRow dr1;              
                int SNo = 1;
                int RxCount = 0;
                foreach (DataRow dr2 in Dt.Rows)
                {
                    try
                    {
                        // PatientIDs is a comma-terminated list of patients already grouped, and
                        // the leading comma makes each match exact. Example: with "12,5," the
                        // search runs over ",12,5,", so patient 5 is skipped, while patient 2 does
                        // not match inside 12.
                        if (("," + PatientIDs).Contains("," + dr2["PatientID"].ToString() + ","))
                        {
                            continue;
                        }
                        PatientIDs = PatientIDs + dr2["PatientID"].ToString()+",";
                        // Dt.Select gathers every row for this patient wherever it sits in Dt, so
                        // one patient's Rxs stay together even when the query returns them
                        // interleaved.
                        drr = Dt.Select("PatientID='" + dr2["PatientID"].ToString() + "'");
                        if (drr.Length != 0)
                        {
                            Amt_Collect = 0;
                            RxTotal = 0;
                            Inbound = "No";
                            dr1 = FinalTable.NewRow();
                            // The first row of the group supplies the header text. It goes into
                            // the Rx#, NDC and Drug columns, which dgvSetting leaves visible while
                            // hiding Type, Patient and Address.
                            dr1["Rx#"] = drr[0]["Type"].ToString();
                            dr1["NDC"] = drr[0]["Patient"].ToString();
                            dr1["Drug"] = drr[0]["Address"].ToString();
                            dr1["PatientID"] = drr[0]["PatientID"].ToString();
                            dr1["NursingID"] = drr[0]["NursingID"].ToString();
                            // Call defaults to "0" and is replaced by the number of Rx_ShipCallLog
                            // rows whose OrderID equals this PatientID. A lookup that throws
                            // leaves "0".
                            dr1["Call"] = "0";
                            try
                            {
                                // Doubling single quotes keeps an ID that contains an apostrophe
                                // inside the SQL string literal.
                                System.Data.DataTable dt2 = DB.GetData("select scl.OrderID from Rx_ShipCallLog scl  where scl.OrderID = '" + dr2["PatientID"].ToString().Replace("'", "''") + "'  ");
                                if (dt2 != null && dt2.Rows.Count >= 0)
                                {
                                    dr1["Call"] = dt2.Rows.Count.ToString();
                                }
                            }
                            catch { }
                            // The header shows Yes when the first row's Inbound value is
                            // non-blank. Rx rows get an empty Inbound below, so only headers can
                            // be marked.
                            if (drr[0]["Inbound"].ToString().Trim()!="") Inbound = "Yes"; else  Inbound = "No";
                            dr1["Inbound"] = Inbound;
                            // The header is added before its totals are known. The row object
                            // stays attached to the table, so the sums written after the loop
                            // still land in it.
                            FinalTable.Rows.Add(dr1);

                            SNo = 1;
                            // RxCount counts patient groups, not prescriptions: three patients
                            // with seven Rxs give the tab title "Pending Q  ( 3 )".
                            RxCount++;
                            Amt_Collect = 0;
                            RxTotal = 0;
                            foreach (DataRow dgr1 in drr)
                            {
                                try
                                {
                                    // Non-numeric amounts are skipped. Example: Amt_Collect values
                                    // of 10, 2.5 and blank give a header total of 12.50.
                                    if (ClsGeneral.IsNumeric(dgr1["Amt_Collect"].ToString().Trim())) Amt_Collect = Amt_Collect + Convert.ToDouble(dgr1["Amt_Collect"].ToString().Trim());
                                    if (ClsGeneral.IsNumeric(dgr1["RxTotal"].ToString().Trim())) RxTotal = RxTotal + Convert.ToDouble(dgr1["RxTotal"].ToString().Trim());

                                    dr = FinalTable.NewRow();
                                    // Copies each column by name as text. The per-column catch
                                    // lets one failing value leave that column unset while the
                                    // rest of the row still fills.
                                    foreach (DataColumn dgvc in FinalTable.Columns)
                                    {
                                        try
                                        {
                                            dr[dgvc.ColumnName] = dgr1[dgvc.ColumnName].ToString();

                                            // SNo is overwritten with the running counter, which
                                            // is what marks the row as an Rx row; headers never
                                            // get an SNo value.
                                            if (dgvc.ColumnName == "SNo")
                                            {
                                                dr[dgvc.ColumnName] = SNo.ToString();
                                            }

                                        }
                                        catch { }
                                    }
                                    dr["Inbound"] = "";
                                    FinalTable.Rows.Add(dr);
                                    SNo++;
                                }
                                catch { }
                            }
                            // Totals are stored as text with two decimals, e.g. 12.5 becomes
                            // "12.50".
                            dr1["Amt_Collect"] = String.Format("{0:0.00}", Amt_Collect);
                            dr1["RxTotal"] = String.Format("{0:0.00}", RxTotal);
                            FinalTable.AcceptChanges();
                        }
                    }
                    catch { }
                }
                // The table is bound before the count check. When it is empty the binding is
                // cleared again, and focus goes to btnGenerate instead of btnSelectAll.
                dgvDisplayPrint.DataSource = FinalTable;
                if (FinalTable.Rows.Count > 0)
                {
                    tabControl1.TabPages[0].Text = "Pending Q  ( " + RxCount + " )";
                    dgvSetting();
                    btnSelectAll.Focus(); btnSelectAll.Select();
                }
                else
                {
                    tabControl1.TabPages[0].Text = "Pending Q  ( 0 )";
                    if (ShowMsg) v.MsgBox("No Rcord Found");
                    dgvDisplayPrint.DataSource = null;
                    btnGenerate.Focus(); btnGenerate.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ" , "GetRxData" , ex.Message, ex , GlobalData.GlobalVariables.IsTesting ,  GlobalData.GlobalVariables.PharmacyName , GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Binds FinalTable to dgvDisplayPrint and styles it. It hides ID, address-part, prescriber
        /// and RPH columns, sets widths, and colours header rows, inbound flags and non-zero call
        /// counts. dgvformat calls it after a non-empty load, and any failure is swallowed.
        /// </summary>
        public void dgvSetting()
        {

            try
            {
                dgvDisplayPrint.DataSource = FinalTable;

                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Amt_Collect,Qty,RxTotal", "Select,SNo,RxS,DiS,Inbound,Call");

                // Sorting is turned off because header and Rx rows are recognised only by
                // position. The click handler and GetCheckedDetail walk down from a header until
                // the next empty SNo, and a sorted grid would mix the groups.
                ClsGeneral.DisableDGVSorting(dgvDisplayPrint);

                dgvDisplayPrint.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Regular);


                dgvDisplayPrint.Columns["RxID"].Visible = false;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["Address1"].Visible = false;
                dgvDisplayPrint.Columns["Address2"].Visible = false;
                dgvDisplayPrint.Columns["City"].Visible = false;
                dgvDisplayPrint.Columns["State"].Visible = false;
                dgvDisplayPrint.Columns["Zip"].Visible = false;
                dgvDisplayPrint.Columns["Nursingid"].Visible = false;
                // Patient, Address and Type are hidden because dgvformat copies their values into
                // the header's NDC, Drug and Rx# cells.
                dgvDisplayPrint.Columns["Patient"].Visible = false;
                dgvDisplayPrint.Columns["Address"].Visible = false;
                dgvDisplayPrint.Columns["Type"].Visible = false;

                #region widht
                dgvDisplayPrint.Columns["Select"].Width = 20; dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["SNo"].Width = 35; dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Rx#"].Width = 85;
                dgvDisplayPrint.Columns["FillDate"].Width = 60;
                dgvDisplayPrint.Columns["NDC"].Width = 270;
                dgvDisplayPrint.Columns["Drug"].Width = 550;
                dgvDisplayPrint.Columns["Prescriber"].Visible = false;
                dgvDisplayPrint.Columns["Qty"].Width = 40;
                dgvDisplayPrint.Columns["RPH"].Visible = false;
              
                dgvDisplayPrint.Columns["RxS"].Width = 30;
                dgvDisplayPrint.Columns["DiS"].Width = 30;
                dgvDisplayPrint.Columns["Inbound"].Width = 50;


                dgvDisplayPrint.Columns["Amt_Collect"].Width = 83;

                dgvDisplayPrint.Columns["RxTotal"].Width = 60;
                dgvDisplayPrint.Columns["Call"].Width = 40;
                #endregion

                foreach (DataGridViewRow dgr in dgvDisplayPrint.Rows)
                {
                    try
                    {
                        // An empty SNo marks a header row. An unset value converts to empty text,
                        // so headers built by dgvformat match here and are painted light green and
                        // bold.
                        if (dgvDisplayPrint.Rows[dgr.Index].Cells["SNo"].Value.ToString() == "")
                        {
                            dgr.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                            dgr.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGreen;
                            dgr.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Bold);
                        }


                        // Only header rows can carry Yes here, since dgvformat blanks Inbound on
                        // Rx rows.
                        if (dgvDisplayPrint.Rows[dgr.Index].Cells["Inbound"].Value.ToString().ToLower().Trim() == "yes")
                        {
                            dgvDisplayPrint.Rows[dgr.Index].Cells["Inbound"].Style.BackColor = System.Drawing.Color.Crimson;
                            dgvDisplayPrint.Rows[dgr.Index].Cells["Inbound"].Style.SelectionBackColor = System.Drawing.Color.Crimson;
                            dgvDisplayPrint.Rows[dgr.Index].Cells["Inbound"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Bold);
                        }


                        // Any Call value other than "0" is highlighted in salmon.
                        if (dgvDisplayPrint.Rows[dgr.Index].Cells["Call"].Value.ToString().ToLower().Trim() != "0")
                        {
                            dgvDisplayPrint.Rows[dgr.Index].Cells["Call"].Style.BackColor = System.Drawing.Color.Salmon;
                            dgvDisplayPrint.Rows[dgr.Index].Cells["Call"].Style.SelectionBackColor = System.Drawing.Color.Salmon;
                            dgvDisplayPrint.Rows[dgr.Index].Cells["Call"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, (float)8f, FontStyle.Bold);
                        }

                    }
                    catch { }
                }

            }
            catch { }

        }
        /// <summary>
        /// Toggles the check box on the clicked row. On a header row, the Rx rows that follow (up
        /// to the next header) are set to the header's new state and their selection colours are
        /// updated. On a header, the Call column also opens the call log for that patient and the
        /// NDC column opens the patient for editing; both still toggle the selection first.
        /// </summary>
        private void dgvDisplayPrint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the column header row and is ignored.
                if (e.RowIndex > -1)
                {
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);
                    if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        // Walks down from the header. The next row with an empty SNo starts
                        // another patient and ends this group.
                        for (int i = e.RowIndex + 1; i < dgvDisplayPrint.Rows.Count; i++)
                        {
                            if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            else
                            {
                                // This pair and the toggle after it leave each Rx row with the
                                // same value as the header. Example: the header just became
                                // checked, so the row is first set to false and then toggled to
                                // true.
                                if (!Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Value = true;
                                }
                                else
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Value = false;
                                }
                                dgvDisplayPrint.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value);
                                if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value))
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                }
                                else
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                    dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                }
                            }
                        }

                    }
                    else if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        foreach (DataGridViewRow dgr1 in dgvDisplayPrint.Rows)
                        {
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[dgr1.Index].Cells["select"].Value))
                            {
                                dgvDisplayPrint.Rows[dgr1.Index].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[dgr1.Index].Cells["select"].Value);
                            }
                        }
                    }

                    #region   select color
                    // The checked/unchecked colour rule is applied to the clicked row itself after
                    // any group update.
                    if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    #endregion


                    // The call log opens only from a header row. The form's OrderID is set to the
                    // PatientID, which is the same key dgvformat counts in Rx_ShipCallLog.
                    if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower() == "Call".ToLower() && dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString()=="")
                    {
                        String OrderID = dgvDisplayPrint.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                        if (OrderID.Trim() == "")
                        {
                            // A blank PatientID shows a message, moves focus to the account number
                            // box and stops the handler.
                            v.MsgBox("Invalid Patient.");
                            txtAccNo.Focus(); txtAccNo.SelectAll(); return;
                        }
                        ShipCallLog f = new ShipCallLog();
                        ClsGeneral.MDIFormSetting(f);
                        f.OrderID = OrderID;
                        ClsGeneral.BackGroundPopup(f);
                        // Reloads the queue with ShowMsg false, so the refresh after the call log
                        // never shows the no-record message.
                        GetRxData(false);
                    }

                    // A header's NDC cell holds the patient name, so clicking it opens EditMode
                    // for that PatientID.
                    if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower() == "ndc".ToLower() && dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        String PatientID = dgvDisplayPrint.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                        if (PatientID.Trim() == "")
                        {
                            v.MsgBox("Invalid Patient.");
                            txtAccNo.Focus(); txtAccNo.SelectAll(); return;
                        }
                        EditMode(PatientID);

                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Sends a fixed sample address to UPS address validation through UPSApiCall. A non-empty
        /// Msg from the call is shown as the result. Otherwise each non-blank returned field is
        /// listed on its own line.
        /// </summary>
        private void btnAddressValidate_Click(object sender, EventArgs e)
        {
            try
            {
                string Msg = "";
                UPS.UPSApiCall UPSApi = new UPS.UPSApiCall();
                ShippingAPI.Address a;
                ShippingAPI.Address address = new ShippingAPI.Address();
                address.AddressLine1 = "100 SAMPLE STREET";
                address.AddressLine2 = "";
                address.City = "SAMPLETOWN";
                address.StateProvinceCode = "FL";
                address.PostalCode = "00000";
                a = UPSApi.AddressValidationRequest(address, out Msg);
                if (Msg.Trim() != "") v.MsgBox(Msg);
                else
                {
                    string Formatt = "";
                    if (a.AddressLine1 != "") Formatt = Formatt + "\r\nAddressLine1 : " + a.AddressLine1;
                    if (a.AddressLine2 != "") Formatt = Formatt + "\r\nAddressLine2 : " + a.AddressLine2;
                    if (a.City != "") Formatt = Formatt + "\r\nCity : " + a.City;
                    if (a.StateProvinceCode != "") Formatt = Formatt + "\r\nState : " + a.StateProvinceCode;
                    if (a.PostalCode != "") Formatt = Formatt + "\r\nZip Code : " + a.PostalCode;
                    if (a.CountryCode != "") Formatt = Formatt + "\r\nCountryCode : " + a.CountryCode;
                    // Falls back to a.xmlResponse so that a result with no fields still shows what
                    // the service returned.
                    if (Formatt.Trim() == "") Formatt = a.xmlResponse;
                    MessageBox.Show(Formatt);
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Builds at most one output row from the checked grid rows and appends it to dt, which
        /// must already have PatientID, RxID and TotalCost columns. RxIDs are joined with commas,
        /// and Amt_Collect values are summed as decimal. Example: a checked header for patient 101
        /// with checked Rxs 7 (12.50) and 9 (3) gives PatientID 101, RxID "7,9" and TotalCost
        /// "15.50". Nothing is added unless both an ID and at least one RxID were found.
        /// </summary>
        private System.Data.DataTable GetCheckedDetailForOnePatient(System.Data.DataTable dt)
        {
            try
            {
                string RxIDs = "";
                string PatientIDs = "";
                Decimal RxTotal = 0;
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    // Per-row try: a row whose cells cannot be read is skipped, and the scan
                    // continues.
                    try
                    {
                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue))
                        {
                            // In LTC packaging mode headers are ignored. Every checked Rx row with
                            // a NursingID and an RxID is merged, and the key becomes the NursingID
                            // of the last such row.
                            if (chkLTCPackaging.Checked)  // LTC 
                            {
                                if (dgvDisplayPrint.Rows[i].Cells["NursingID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                                {
                                    PatientIDs = dgvDisplayPrint.Rows[i].Cells["NursingID"].Value.ToString().Trim();

                                    if (RxIDs.Trim() == "") RxIDs = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim(); else RxIDs = RxIDs + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();

                                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim()))
                                    {
                                        RxTotal = RxTotal + Convert.ToDecimal(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim());
                                    }
                                }
                            }
                            else
                            {
                                // Outside LTC mode the key is the PatientID of the first checked
                                // header. Every checked Rx row with an RxID is added to the list,
                                // whichever header it sits under.
                                if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "" && PatientIDs.Trim() == "")
                                {
                                    PatientIDs = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                }
                                else if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                                {
                                    if (RxIDs.Trim() == "") RxIDs = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim(); else RxIDs = RxIDs + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim()))
                                    {
                                        RxTotal = RxTotal + Convert.ToDecimal(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim());
                                    }
                                }
                            }

                        }

                    }
                    catch { }
                }

                if (PatientIDs.Trim() != "" && RxIDs != "")
                {
                    DataRow dr1;
                    dr1 = dt.NewRow();
                    dr1["PatientID"] = PatientIDs.Trim();
                    dr1["RxID"] = RxIDs.Trim();

                    dr1["TotalCost"] = String.Format("{0:0.00}", Convert.ToDouble(RxTotal));
                    dt.Rows.Add(dr1);
                    dt.AcceptChanges();
                    PatientIDs = "";
                    RxIDs = "";
                    RxTotal = 0;
                }
                // Returns the same dt that was passed in, now holding any added row.
                return (dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs the same scan as GetCheckedDetailForOnePatient, but outside LTC mode it emits one
        /// row per checked patient header. Each checked header starts a new group and first flushes
        /// the previous group's row if that group has RxIDs. A checked Rx row counts only when its
        /// PatientID equals the current group's. Example: headers A and B checked, with Rxs 1 and 2
        /// under A and 5 under B, give rows (A, "1,2") and (B, "5"); an Rx checked under an
        /// unchecked header is left out.
        /// </summary>
        private System.Data.DataTable GetCheckedDetail(System.Data.DataTable dt)
        {
            try
            {
                string RxIDs = "";
                string PatientIDs = "";
                Decimal RxTotal = 0;
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    try
                    {


                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue))
                        {
                            // LTC mode never flushes inside the loop, so all checked Rx rows with
                            // a NursingID end up in one row keyed by the last NursingID seen.
                            if (chkLTCPackaging.Checked)  // LTC
                            {
                                if (dgvDisplayPrint.Rows[i].Cells["NursingID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                                {
                                    PatientIDs = dgvDisplayPrint.Rows[i].Cells["NursingID"].Value.ToString().Trim();

                                    if (RxIDs.Trim() == "") RxIDs = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim(); else RxIDs = RxIDs + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();

                                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim()))
                                    {
                                        RxTotal = RxTotal + Convert.ToDecimal(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim());
                                    }
                                }
                            }
                            else
                            {
                                if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "")
                                {
                                    // A new header closes the previous group only if that group
                                    // collected an RxID. A checked header with no checked Rxs is
                                    // dropped when the next header replaces it.
                                    if (PatientIDs.Trim() != dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() && PatientIDs.Trim() != "" && RxIDs != "")
                                    {
                                        DataRow dr1;
                                        dr1 = dt.NewRow();
                                        dr1["PatientID"] = PatientIDs.Trim();
                                        dr1["RxID"] = RxIDs.Trim();
                                        dr1["TotalCost"] = String.Format("{0:0.00}", Convert.ToDouble(RxTotal));
                                        dt.Rows.Add(dr1);
                                        dt.AcceptChanges();
                                        PatientIDs = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                        RxIDs = "";
                                        RxTotal = 0;
                                    }
                                    else
                                    {
                                        PatientIDs = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                        RxIDs = "";
                                        RxTotal = 0;
                                    }
                                }
                                else if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() == PatientIDs && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                                {
                                    if (RxIDs.Trim() == "") RxIDs = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim(); else RxIDs = RxIDs + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                    if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim()))
                                    {
                                        RxTotal = RxTotal + Convert.ToDecimal(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim());
                                    }
                                }
                            }

                        }
                    }

                    catch { }

                }

                // After the loop the last open group is flushed, since no later header is left to
                // trigger it.
                if (PatientIDs.Trim() != "" && RxIDs != "")
                {
                    DataRow dr1;
                    dr1 = dt.NewRow();
                    dr1["PatientID"] = PatientIDs.Trim();
                    dr1["RxID"] = RxIDs.Trim();

                    dr1["TotalCost"] = String.Format("{0:0.00}", Convert.ToDouble(RxTotal));
                    dt.Rows.Add(dr1);
                    dt.AcceptChanges();
                    PatientIDs = "";
                    RxIDs = "";
                    RxTotal = 0;

                }
                return (dt);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

    }
}
