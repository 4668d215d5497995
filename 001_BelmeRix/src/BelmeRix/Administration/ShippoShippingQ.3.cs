/*
 * Event handlers and helpers here let a user create, track and void Shippo shipping labels for Rx
 * rows picked in the form's grids, and look up or edit the Rx behind an order. For label creation,
 * checked rows become a PatientID/RxID/TotalCost table, and a ShippingLabelShippo form is opened
 * per row or once for a combined single package; afterwards the Rx and pending-payment grids are
 * reloaded. Tracking and voiding walk the checked grid rows and call the Shippo tracking or refund
 * API. Voiding also clears the shipping columns of matching Rx_Process rows. The edit paths fill
 * the shared fields arrrxid and arrRx and hand them to the parent ProcessRx form, cached in frmRx.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.Drawing.Printing;
using GARLADOR.Controls;

namespace BelmeRix.Administration
{
    public partial class ShippoShippingQ : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds shipping labels for the checked rows, either one per row or, when
        /// chkSinglePackaging is checked, a single label covering all checked Rx for one patient.
        /// The finally block restores the cursor and focus to txtAccNo even after the early
        /// returns.
        /// </summary>
        private void btnShippingLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The 1=2 condition returns no rows, so this only yields an empty table with the
                // PatientID, RxID and TotalCost columns, which GetCheckedDetail then receives and
                // whose result replaces dt.
                DataTable dt = GARLADOR.BLL.DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
                
                dt = GetCheckedDetail(dt);

                if (dt.Rows.Count <= 0)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                    GARLADOR.Validation.v.MsgBox("No record selected.");
                    return;
                }

                // Labels are stored under the ShippingLabel subfolder of BarcodededRxPath, and
                // DisplayShippingLabel later reads them from the same place.
                String bLabelPath = GlobalData.GlobalVariables.BarcodededRxPath + "\\ShippingLabel";

                // Directory.Exists returns false, rather than throwing, when the share can't be
                // reached or access is denied, so an offline server path ends the click here with
                // the error box.
                try
                {
                    //Before printing, will check if the path is exists or not, if not then show error message
                    if (!Directory.Exists(bLabelPath))
                    {
                        GARLADOR.Validation.v.ErrorMsgBox("Shipping Label Directory Path not accessible from this pc.\r\n\r\nYou are requested to please check on server-pc.");
                        return;
                    }
                }
                catch
                {
                }

                // Single packaging merges every checked row into one label. RxIDs and PatientIDs
                // become comma lists and the costs are summed. Example: rows (PatientID 5, RxID
                // 101, 12.50) and (5, 102, 7.25) give RxIDs "101,102", PatientIDs "5,5" and
                // TotalCost 19.75.
                if (chkSinglePackaging.Checked)
                {
                    String RxIDs = "";
                    decimal TotalCost = 0;
                    String PatientIDs = "";
                    foreach (DataRow dr in dt.Rows)
                    {
                        // The try wraps each row separately. If TotalCost fails to convert, that
                        // row's RxID and PatientID have already been appended, but its cost is
                        // left out of the sum.
                        try
                        {
                            if (RxIDs == "")
                                RxIDs = dr["RxID"].ToString().Trim();
                            else
                                RxIDs = RxIDs + "," + dr["RxID"].ToString().Trim();


                            if (PatientIDs == "")
                                PatientIDs = dr["PatientID"].ToString().Trim();
                            else
                                PatientIDs = PatientIDs + "," + dr["PatientID"].ToString().Trim();


                            TotalCost = TotalCost + Convert.ToDecimal(dr["TotalCost"].ToString().Trim());
                        }
                        catch
                        {
                        }
                    }

                   // The IN list may repeat a patient, as in "5,5", but each RX_Patient row is
                   // returned once. dtOrder therefore has one row per distinct patient, numbered
                   // by name, with home and shipping addresses built for the selection form.
                   DataTable dtOrder = GARLADOR.BLL.DB.GetData(@"select ROW_NUMBER() over (Order by pt.PName) as 'SNo',pt.RecordID,pt.PName Patient,ltrim(rtrim(pt.Address+' '+pt.AddressLine2+' '+pt.City+', '+(select top 1 code from rx_master where recordid= pt.State)+' - '+pt.Zip)) Address,Phone,EmailID,pt.ShippingLName+','+pt.ShippingFName ShipToName,
ltrim(rtrim(ShippingAddress	+ ' ' + ShippingAddress2 +' '+ ShippingCity+', '+ (select top 1 code from rx_master where recordid	= pt.ShippingState) + ' - ' + ShippingZip )) ShipToAddress,ShippingPhone ShipToPhone, ShippingEmail ShipToEmail
from RX_Patient pt  where pt.RecordID in (" + PatientIDs + ")");
                    String PatientID = "";
                    // With more than one distinct patient, ShippingPatientSelection receives
                    // dtOrder and its SelectedPatientID is read back. With exactly one patient it
                    // is used directly. With none, PatientID stays empty and the else branch below
                    // reports it.
                    if (dtOrder.Rows.Count > 1)
                    {
                        ShippingPatientSelection pt = new ShippingPatientSelection();
                        pt.dtOrder = dtOrder;
                        GARLADOR.ClsGeneral.MDIFormSetting(pt);
                        GARLADOR.ClsGeneral.BackGroundPopup(pt);
                        PatientID = pt.SelectedPatientID;
                    }
                    else if (dtOrder.Rows.Count == 1)
                    {
                        PatientID = dtOrder.Rows[0]["RecordID"].ToString().Trim();
                    }

                    if (PatientID.Trim() != "")
                    {
                        ShippingLabelShippo f = new ShippingLabelShippo();

                        f.Weight = txtWeight.Text.Trim();
                        f.PatientID = PatientID.Trim();
                        f.RxID = RxIDs;
                        f.TotalCost = TotalCost;
                        // The combined label always passes IsLTCPackaging as false here, whatever
                        // chkLTCPackaging shows.
                        f.IsLTCPackaging = false;
                        f.IsSinglePackaging = true;

                        GARLADOR.ClsGeneral.MDIFormSetting(f);
                        GARLADOR.ClsGeneral.BackGroundPopup(f);
                    }
                    else
                    {
                        Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                        GARLADOR.Validation.v.MsgBox("Invalid patient selected for single packaging.");
                        txtAccNo.Focus();
                        txtAccNo.SelectAll();
                        return;
                    }
                }
                else
                {


                    // Without single packaging, each checked row gets its own label form carrying
                    // its own patient, Rx and cost. A row whose TotalCost won't convert is skipped
                    // by the empty catch.
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            ShippingLabelShippo f = new ShippingLabelShippo();

                            f.Weight = txtWeight.Text.Trim();
                            f.PatientID = dr["PatientID"].ToString().Trim();
                            f.RxID = dr["RxID"].ToString().Trim();
                            f.TotalCost = Convert.ToDecimal(dr["TotalCost"].ToString().Trim());
                            f.IsLTCPackaging = chkLTCPackaging.Checked;
                            f.IsSinglePackaging =  true;

                            GARLADOR.ClsGeneral.MDIFormSetting(f);
                            GARLADOR.ClsGeneral.BackGroundPopup(f);
                        }
                        catch
                        {
                        }

                    }
                }



                // Both grids are reloaded so the rows just labelled show their new state. The
                // patient filter and the single-packaging box are then reset for the next scan.
                GetRxData(false);
                GetPendingForPaymentData(false);


                txtPName.TextBox1.Text = "";
                txtPName.Tag = "0";
                txtAccNo.Text = "";
                chkSinglePackaging.Checked = false;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                txtAccNo.Focus();
                txtAccNo.SelectAll();
            }

        }

        /// <summary>
        /// Fetches Shippo tracking for each checked row of dgvTrackOrderReady and opens a
        /// ShippingTracking form per row, filled with the response text and the patient's shipping
        /// contact details.
        /// </summary>
        private void btnTrackOrderID_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                foreach (DataGridViewRow row in dgvTrackOrderReady.Rows)
                {
                    // The per-row try means a failing row, for example one with an empty cell
                    // whose Value is null, is reported through MsgBox while the loop goes on to
                    // the next row.
                    try
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                        {
                            String OrderID = row.Cells["TrackingNumber"].Value.ToString().Trim();

                            String Provider = row.Cells["ShippoProvider"].Value.ToString().Trim();

                            // An empty provider is treated as UPS. The courier check compares in
                            // lower case, so "Courier" and "COURIER" are both skipped with a
                            // message.
                            if (Provider.Trim() == "")
                                Provider = "UPS";

                            if(Provider.Trim().ToLower()=="courier")
                            {
                                GARLADOR.Validation.v.MsgBox("Package Tracking of Courier Shipping is not allowed.");
                                continue;
                            }

                            Shippo.Track st = Shippo.ShippoAPI.ShippoTracking(OrderID, Provider);

                            // The tracking result's ToString text is what appears in txtTracking.
                            String StrResponse = st.ToString();
                            

                            ShippingTracking f = new ShippingTracking();
                            f.TrackingNo = OrderID.Trim();
                            f.Provider = Provider.ToUpper().Trim();
                            f.PatientID = row.Cells["PatientID"].Value.ToString().Trim();

                            f.txtTracking.Text = StrResponse;

                            // Single quotes in the patient ID are doubled before it is placed
                            // inside the quoted literal. The state code comes from a left join,
                            // and the address is upper-cased.
                            DataTable dt = GARLADOR.BLL.DB.GetData(@"select pt.LName,pt.FName,pt.PName Patient,upper(ltrim(rtrim(pt.ShippingAddress +' '+ pt.ShippingAddress2 +' '+pt.ShippingCity+', '+m1.code + ' - '+pt.ShippingZip))) Address,dbo.FormatPhoneNumber(pt.ShippingPhone) Phone,pt.ShippingEmail from RX_Patient pt left outer join RX_Master m1 on m1.RecordID=pt.ShippingState where pt.RecordID='"
    + String.Concat(row.Cells["PatientID"].Value.ToString().Replace("'", "''").Trim())
    + "'");
                            // If the patient is not found, the tracking form still opens, just
                            // without name, address, phone or email.
                            if (dt.Rows.Count > 0)
                            {
                                f.LastName = dt.Rows[0]["LName"].ToString().ToUpper().Trim();
                                f.FirstName = dt.Rows[0]["FName"].ToString().ToUpper().Trim();
                                f.lblPatient.Text = dt.Rows[0]["Patient"].ToString().ToUpper().Trim();
                                f.lblPatientAddress.Text = dt.Rows[0]["Address"].ToString().ToUpper().Trim();
                                f.lblPhone.Text = dt.Rows[0]["Phone"].ToString().ToUpper().Trim();
                                f.lblEmail.Text = dt.Rows[0]["ShippingEmail"].ToString().ToUpper().Trim();
                            }

                            GARLADOR.ClsGeneral.MDIFormSetting(f);
                            GARLADOR.ClsGeneral.BackGroundPopup(f);
                        }

                    }
                    catch (Exception ex)
                    {
                        GARLADOR.Validation.v.MsgBox(ex.Message);
                    }
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                btnTrackOrderID.Focus();
                btnTrackOrderID.Select();
            }
        }


        /// <summary>
        /// Any click on a data cell toggles that row's select flag, including clicks on the
        /// ViewLabel, Call and RxS columns, which then run their own action.
        /// </summary>
        private void dgvTrackOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks carry index -1, so they are ignored here.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Convert.ToBoolean of a null cell value is false, so a row that was never
                    // touched becomes selected on its first click.
                    dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value);
                    
                    if (Convert.ToBoolean(dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        // The select and SNo cells get the marked selection colour while the row
                        // is selected and the empty colour once it is cleared again.
                        dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvTrackOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvTrackOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }

                    // Column names are compared in lower case on both sides, so the match ignores
                    // case.
                    if (dgvTrackOrder.Columns[e.ColumnIndex].Name.ToLower() == "ViewLabel".ToLower())
                    {
                        // The ShippingLabel cell holds a file name relative to the ShippingLabel
                        // folder. It is combined with BarcodededRxPath below, and the label is
                        // shown only if that file exists.
                        String ShippingLabelFilePath = dgvTrackOrder.Rows[e.RowIndex].Cells["ShippingLabel"].Value.ToString().Trim();

                        if(ShippingLabelFilePath.Trim()=="")
                        {
                            GARLADOR.Validation.v.MsgBox("Shipping Label Image Not Found.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }

                        ShippingLabelFilePath = GlobalData.GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + ShippingLabelFilePath;

                        if (!System.IO.File.Exists(ShippingLabelFilePath))
                        {
                            GARLADOR.Validation.v.MsgBox("Shipping Label Image Not Found.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }

                        DisplayShippingLabel(ShippingLabelFilePath, dgvTrackOrder.Rows[e.RowIndex].Cells["ShippoProvider"].Value.ToString().Trim());
                    }
                    else if (dgvTrackOrder.Columns[e.ColumnIndex].Name.ToLower() == "Call".ToLower())
                    {
                        String OrderID = dgvTrackOrder.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim();
                        if (OrderID.Trim() == "")
                        {
                            GARLADOR.Validation.v.MsgBox("Invalid Tracking Number.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }

                        // OrderID is set on the ShipCallLog form after MDIFormSetting and before
                        // BackGroundPopup. The pending-payment grid is reloaded afterwards.
                        ShipCallLog f = new ShipCallLog();
                        GARLADOR.ClsGeneral.MDIFormSetting(f);
                        f.OrderID = OrderID;
                        GARLADOR.ClsGeneral.BackGroundPopup(f);

                        GetPendingForPaymentData(false);
                    }

                    else if (dgvTrackOrder.Columns[e.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        // The RxS column opens the same order detail as a double-click on the row.
                        GetOrderDetail( dgvTrackOrder.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("FaxReport", "dgvTrackOrder_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads a label image from disk and shows it in an ImageViewer inside the parent form.
        /// </summary>
        private void DisplayShippingLabel(String ShippingLabelFilePath, String ShippoProvider)
        {
            try
            {
                if (!System.IO.File.Exists(ShippingLabelFilePath))
                {
                    GARLADOR.Validation.v.MsgBox("Shipping Label Image Not Found.");
                    return;
                }

                // Image.FromFile keeps the file open for as long as the Image exists, so the label
                // file stays in use while the viewer holds it.
                Image i = Image.FromFile(ShippingLabelFilePath);

                GARLADOR.ImageViewer f = new GARLADOR.ImageViewer();
                f.isStartScan = true;
                f.ShippingLabel = true;

                f.PictureBox.Image = i;

                ( ( GARLADOR.ProcessRx )this.ParentForm).LoadForm(f);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Voids the labels of the checked dgvTrackOrder rows through a Shippo refund. On success
        /// it resets those orders' Rx_Process shipping fields and logs a transaction per Rx.
        /// </summary>
        private void btnVoidShippingLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                bool b = false;
                foreach (DataGridViewRow row in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                        {
                            UPS.UPSApiCall u = new UPS.UPSApiCall();

                            String TrackingNumber = row.Cells["TrackingNumber"].Value.ToString().Trim();

                            // Orders with any PayMode value already have a payment recorded, so
                            // they are skipped with a message.
                            if (row.Cells["PayMode"].Value.ToString().Trim() != "")
                            {
                                GARLADOR.Validation.v.MsgBox("Void Label not allowed for Payment received Orders : " + TrackingNumber);
                                continue;
                            }

                            String ShippoTransactionID = "";
                            // The Shippo transaction ID is taken from the first Rx_Process row
                            // with this tracking number, with quotes in the number doubled.
                            DataTable dtShip = GARLADOR.BLL.DB.GetData("select ShippoTransactionID from Rx_Process where TrackingNumber ='" + TrackingNumber.Replace("'", "''").Trim() + "'");
                            if (dtShip.Rows.Count <= 0)
                                GARLADOR.Validation.v.MsgBox("Shippo transaction id not found in DB");
                            else
                                ShippoTransactionID = dtShip.Rows[0]["ShippoTransactionID"].ToString().Trim();

                            Shippo.Refund sr = Shippo.ShippoAPI.ShippoRefund(ShippoTransactionID);

                            // Only a status of "ERROR", in any case, counts as failure. Every
                            // other status is handled as a successful void.
                            if (!((String)sr.Status).Equals("ERROR", StringComparison.OrdinalIgnoreCase))
                            {
                                // Clears the label, tracking and cost columns, sets
                                // Dispense_Status to '10', and records the current time and user
                                // in ShippingDate and ShippedBy for every Rx under this tracking
                                // number.
                                DataTable dtResp = GARLADOR.BLL.DB.GetData("update Rx_Process set ShippingLabelPrinted=0,ShippoTransactionID='',ShippoProvider='',nimblerx=0,AlbenorUpload=0,Dispense_Status='10', TrackingNumber='',ShippingLabel='',ShippingCollectAmount='',ShippingCost='',ShippingTotal='', ShippingDate=getdate(),ShippedBy='" + GlobalData.GlobalVariables.LoggedInUserID + "' where TrackingNumber ='" + TrackingNumber.Replace("'", "''").Trim() + "'");

                                DataTable dtGetRx = GARLADOR.BLL.DB.GetData("select RecordID,RxPrintID,ConnectRecordID from Rx_Process where TrackingNumber ='" + TrackingNumber.Replace("'", "''").Trim() + "'");
                                if (dtGetRx.Rows.Count > 0)
                                {
                                    // For each Rx found, writes a ttransactions record with
                                    // TransID 60 for the status change. Where a non-zero
                                    // ConnectRecordID exists, it also blanks that
                                    // AdvancedConnect_Order's TrackID. A failure on one Rx does
                                    // not stop the others.
                                    foreach (DataRow drg in dtGetRx.Rows)
                                    {
                                        try
                                        {
                                            GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID)  values(60,convert(bigint,'" + drg["RecordID"].ToString().Trim() + "'),'Rx# Shipping Status Changed',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");

                                            if (drg["ConnectRecordID"].ToString().Trim() != "" && drg["ConnectRecordID"].ToString().Trim() != "0")
                                            {
                                                GARLADOR.BLL.DB.GetData("update AdvancedConnect_Order set TrackID='' where recordid='" + drg["ConnectRecordID"].ToString().Trim() + "'");
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }

                                GARLADOR.Validation.v.MsgBox("Shipment voided Successfully.");
                                // b records that at least one void succeeded, so both grids are
                                // reloaded once after the loop rather than once per row.
                                b = true;
                            }
                            else
                            {
                                GARLADOR.Validation.v.MsgBox("An Error has occured while void your label. Messages : " + sr.Status);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (b)
                {
                    GetRxData(false);
                    GetPendingForPaymentData(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                btnVoidShippingLabel.Focus();
                btnVoidShippingLabel.Select();
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a print row opens its Rx in the parent ProcessRx form in edit mode, with
        /// the comma-separated RxID cell expanded into one RefillAction per numeric ID.
        /// </summary>
        private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    if (dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim() == "")
                        return;
                    else
                    {
                        arrrxid = null;
                        // arrrxid and arrRx are fields shared with btnEditRx_Click, so each entry
                        // point replaces them before filling.
                        arrrxid = dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(',');

                        // arrRx is sized to the number of split entries, but non-numeric entries
                        // are skipped. Example: "12,ab,15" gives arrRx of length 3 holding 12, 15
                        // and a trailing null. If no entry is numeric, arrRx[0] stays null, the
                        // access below throws, and the empty catch ends the handler.
                        arrRx = new GARLADOR.RefillAction[arrrxid.Length];

                        int ii = 0;
                        foreach (String strrx in arrrxid)
                        {
                            if (GARLADOR.ClsGeneral.IsNumeric(strrx) == false)
                                continue;

                            arrRx[ii] = new GARLADOR.RefillAction();

                            arrRx[ii].OpenMode = "2";
                            arrRx[ii].RxRecordIDForEdit = strrx;
                            ii = ii + 1;

                        }

                        if (arrRx.Length > 0)
                        {
                            // frmRx is filled from ParentForm on first use and reused on later
                            // opens.
                            if (frmRx == null)
                                frmRx = (GARLADOR.ProcessRx)this.ParentForm;

                            // OpenMode 2, FromProfile 1, the first Rx as both edit and compare
                            // target, and the full array are all set before LoadRxForm.
                            // ControlRemoved is cleared before the load as well.
                            frmRx.OpenMode = 2;
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;


                            GlobalData.GlobalVariables.ControlRemoved = false;


                            frmRx.LoadRxForm();
                            frmRx.SetCursor(true);


                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each tab reloads its own data when selected: tab 1 pending payment and tab 2 ready to
        /// ship. Tab 3 first opens VerifyCredential.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                GetPendingForPaymentData(false);
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                GetReadyToShipData(false);
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                GARLADOR.Inventory.VerifyCredential f = new GARLADOR.Inventory.VerifyCredential();

                GARLADOR.ClsGeneral.FormSetting(f);

                f.cmbManager.Focus();
                f.cmbManager.SelectAll();

                GARLADOR.ClsGeneral.BackGroundPopup(f);

                // The payment summary loads only when the credential form's resp is false.
                // Otherwise the tab control switches back to the first tab.
                if (!f.resp)
                {
                    GetPaymentSummaryData();
                }
                else
                {
                    tabControl1.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns the RxID values of the checked print rows as one comma list. Rows need non-empty
        /// SNo and RxID cells. Cells that already hold lists are joined as-is, so rows "12" and
        /// "15,16" give "12,15,16". An empty string means nothing usable was checked.
        /// </summary>
        private String GetSelectedRx()
        {
            try
            {
                String RXIDs = "";
                String RPHID = "";
                decimal TotalAmount;
                TotalAmount = 0;
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    // A row that throws, for example on a null cell value, is skipped and the
                    // remaining rows are still collected.
                    try
                    {
                        if ((bool)dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue)
                        {
                            if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                if (RXIDs.Trim() == "")
                                    RXIDs = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                else
                                    RXIDs = RXIDs + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                            }
                        }
                    }
                    catch
                    {

                    }
                }
                return RXIDs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens all Rx from every checked print row in the parent ProcessRx form in edit mode, the
        /// same way the double-click handler does for a single row.
        /// </summary>
        private void btnEditRx_Click(object sender, EventArgs e)
        {
            try
            {
                String RXIDs = "";

                RXIDs = GetSelectedRx();
                if (RXIDs == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");

                    btnEditRx.Focus();
                    btnEditRx.Select();
                    return;
                }

                {
                    arrrxid = null;
                    // Convert.ToChar(",") is the comma character, matching the separator
                    // GetSelectedRx uses.
                    arrrxid = RXIDs.Split(Convert.ToChar(","));

                    arrRx = new GARLADOR.RefillAction[arrrxid.Length];

                    int ii = 0;
                    foreach (String strrx in arrrxid)
                    {
                        if (GARLADOR.ClsGeneral.IsNumeric(strrx) == false)
                            continue;

                        arrRx[ii] = new GARLADOR.RefillAction();

                        arrRx[ii].OpenMode = "2";
                        arrRx[ii].RxRecordIDForEdit = strrx;
                        ii = ii + 1;

                    }

                    if (arrRx.Length > 0)
                    {
                        if (frmRx == null)
                            frmRx = (GARLADOR.ProcessRx)this.ParentForm;

                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;
                        frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;

                        GlobalData.GlobalVariables.ControlRemoved = false;

                        frmRx.LoadRxForm();
                        frmRx.SetCursor(true);
                    }
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ShippingOrderQ", "btnEditRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Creates one ShippoShippingLabel form per row returned by GetCheckedDetailForOnePatient,
        /// after the same empty-selection and label-folder checks as btnShippingLabel_Click.
        /// </summary>
        private void btnSingleShippingLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DataTable dt = GARLADOR.BLL.DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
                
                dt = GetCheckedDetailForOnePatient(dt);

                if (dt.Rows.Count <= 0)
                {
                    Cursor.Current = System.Windows.Forms.Cursors.Arrow;

                    GARLADOR.Validation.v.MsgBox("No record selected..!!");
                    return;
                }

                String bLabelPath = GlobalData.GlobalVariables.BarcodededRxPath + "\\ShippingLabel";

                try
                {
                    //Before printing, will check if the path is exists or not, if not then show error message
                    if (!Directory.Exists(bLabelPath))
                    {
                        GARLADOR.Validation.v.ErrorMsgBox("Shipping Label Directory Path not accessible from this pc.\r\n\r\nYou are requested to please check on server-pc.");
                        return;
                    }
                }
                catch
                {
                }

                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // This path sets weight, patient, Rx, cost and LTC flag, but leaves
                        // IsSinglePackaging unset.
                        ShippingLabelShippo f = new ShippingLabelShippo();

                        f.Weight = txtWeight.Text.Trim();
                        f.PatientID = dr["PatientID"].ToString().Trim();
                        f.RxID = dr["RxID"].ToString().Trim();
                        f.TotalCost = Convert.ToDecimal(dr["TotalCost"].ToString().Trim());
                        f.IsLTCPackaging = chkLTCPackaging.Checked;

                        GARLADOR.ClsGeneral.MDIFormSetting(f);
                        GARLADOR.ClsGeneral.BackGroundPopup(f);
                    }
                    catch
                    {
                    }

                }

                // Both grids are reloaded after the label forms so the labelled rows show their
                // new state.
                GetRxData(false);
                GetPendingForPaymentData(false);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                txtAccNo.Focus();
                txtAccNo.SelectAll();
            }
        }

        /// <summary>
        /// Double-clicking a tracking row opens the order detail for its tracking number. Errors,
        /// such as a null cell value, are absorbed by the empty catch.
        /// </summary>
        private void dgvTrackOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    GetOrderDetail(dgvTrackOrder.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up every Rx shipped under a tracking number and shows them in ShippingOrderDetail,
        /// returning focus to txtOrderID when the number is empty or nothing matches. It is used by
        /// the search button, the Enter key, a double-click and the RxS column.
        /// </summary>
        private void GetOrderDetail(String OrderID)
        {
            try
            {
                if (OrderID.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid orderid.");
                    txtOrderID.Focus();
                    txtOrderID.SelectAll();
                    return;
                }

                // Rows are numbered newest fill first. The phone falls back to the patient's main
                // phone when ShippingPhone is null or empty. Lookup tables are left-joined so
                // missing codes still return the Rx. Quotes in the order ID are doubled.
                String SQL = @"select ROW_NUMBER() over(order by rx.Fill_Date desc) SNo,rx.Recordid RxID,rx.RxprintID RxNo,rx.Fill_Date,rx.TrackingNumber,pt.PName Patient,
upper(ltrim(rtrim(pt.ShippingAddress +' '+ pt.ShippingAddress2 +' '+pt.ShippingCity+', '+m1.code + ' - '+pt.ShippingZip))) Address,
case ISNULL(pt.ShippingPhone,'') when '' then pt.Phone else pt.ShippingPhone end Phone,dr.NDC_ProductID NDC,dr.Drug_Name Drug,rx.QtyFilled Qty,
m2.Shortdesc RxS,m3.Shortdesc DisS,rx.RPH + '/'+rx.Tech RPH
from RX_Process rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID left outer join RX_Master m1 on m1.RecordID=pt.ShippingState
left outer join rx_drug dr on dr.RecordID=rx.DrugId
left outer join mRxStatus m2 on m2.id=rx.RxStatus
left outer join mRxDeliveryStatus m3 on m3.id=rx.Dispense_Status where rx.TrackingNumber ='" + OrderID.Replace("'", "''") +"'" ;

                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData(SQL);
                if (dt.Rows.Count > 0)
                {
                    ShippingOrderDetail f = new ShippingOrderDetail();
                    GARLADOR.ClsGeneral.MDIFormSetting(f);
                    f.OrderID  = OrderID;
                    f.dtOrder = dt;

                    GARLADOR.ClsGeneral.BackGroundPopup(f);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No rx found with orderid - " + OrderID);

                    txtOrderID.Focus();
                    txtOrderID.SelectAll();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);

                txtOrderID.Focus();
                txtOrderID.SelectAll();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetOrderDetail(txtOrderID.Text.Trim());
        }

        private void txtOrderID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the Enter key, so pressing Enter in the box runs the same search as
            // btnSearch.
            if (e.KeyChar == 13)
            {
                GetOrderDetail(txtOrderID.Text.Trim());
            }
        }
    }
     
}
