/*
 * Manages a shipping queue form: printing stored label images, exporting the grid, ticking or
 * unticking every row, and producing payment receipts that are either printed or emailed. It also
 * sends ticked rows to a courier popup and adds an Rx to the queue from a barcode or ID search.
 * Grid handlers walk dgvTrackOrderReady, take each row whose select cell is true, and pass that
 * row's TrackingNumber to a per-row worker (PrintShippingLabel or ShipQPaymentReceipt). The worker
 * reads rx_process and pharmacy rows and ends in a PrintDocument job or a mail send. Printer names
 * and the label folder come from GlobalData.GlobalVariables. Handlers that set the wait cursor put
 * the arrow back in finally, and a failure on one row is swallowed so the loop moves on to the
 * next row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using static GARLADOR.Validation;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GlobalData;
using RestSharp;

namespace BelmeRix.Administration
{
	public partial class ShippoShippingQ : System.Windows.Forms.Form
	{
		/// <summary>
		/// Prints the label image for each ticked row as its own print job. Rows are checked one at
		/// a time, so a courier row or a missing file only skips that row. The empty per-row catch
		/// also skips any row whose cell Value is null, because ToString on null throws.
		/// </summary>
		private void btnPrintShippinglabel_Click(object sender, System.EventArgs e)
		{
			try
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.WaitCursor))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				}

				string TrackingNumber = "";

				System.Data.DataTable dt;

				dt = new System.Data.DataTable();
				foreach (System.Windows.Forms.DataGridViewRow dr in dgvTrackOrderReady.Rows)
				{
					try
					{
						// Convert.ToBoolean returns false for a null cell, so rows that were never
						// ticked are skipped. A non-boolean value throws, and the row catch then
						// skips that row.
						if (Convert.ToBoolean(dr.Cells["select"].Value))
						{
							TrackingNumber = dr.Cells["TrackingNumber"].Value.ToString().Trim();

							string ShippoProvider = dr.Cells["ShippoProvider"].Value.ToString().Trim();

							// The test trims the value and ignores case, so " Courier " also
							// matches. Courier rows have no label to print; they get a message and
							// the loop goes on.
							if (ShippoProvider.Trim().ToLower() == "courier")
							{
								GARLADOR.Validation.v.MsgBox("Package Tracking of Courier Shipping is not allowed.");
								continue;
							}

							string ImageName = dr.Cells["ShippingLabel"].Value.ToString().Trim();

							if (ImageName.Trim() == "")
							{
								GARLADOR.Validation.v.MsgBox("Shipping Label Image Not Found with Tracking Number - " + TrackingNumber + ".");
								continue;
							}
							else
							{
								// The grid stores only the file name, for example "abc.png", which
								// becomes BarcodededRxPath + "\ShippingLabel\abc.png". The Exists
								// check below then confirms the file is reachable from this
								// machine.
								ImageName = GlobalData.GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + ImageName;

								if (System.IO.File.Exists(ImageName) != true)
								{
									GARLADOR.Validation.v.MsgBox("Shipping Label Image Not Found with Tracking Number - " + TrackingNumber + ".");
									continue;
								}
							}

							PrintShippingLabel(ImageName, dr.Cells["ShippoProvider"].Value.ToString().Trim(), TrackingNumber);
						}
					}
					catch
					{
					}
				}
			}
			catch(Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);
			}
			finally
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		

		/// <summary>
		/// Builds a one-page print job that draws the label file and sends it to ShippingLblPrinter
		/// with zero margins. The rx_process row is marked ShippingLabelPrinted only after Print
		/// returns without throwing.
		/// </summary>
		private void PrintShippingLabel(string LabelPath, string ShippoProvider, string TrackingNumber)
		{
			try
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.WaitCursor))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				}

				System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
				// The lambda captures LabelPath, and PrintPage is raised from inside pd.Print(),
				// so the image file is read at print time. HasMorePages is never set, so the job
				// always ends after one page.
				pd.PrintPage += (sender1, e) => PrintPage(e, LabelPath);

				// An empty printer name means no label printer is configured. Nothing is printed
				// and the printed flag stays unset.
				if (GlobalData.GlobalVariables.ShippingLblPrinter != "")
				{
					pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ShippingLblPrinter;
					System.Drawing.Printing.Margins MarginSetting = new System.Drawing.Printing.Margins(0, 0, 0, 0);
					pd.DefaultPageSettings.Margins = MarginSetting;

					try
					{
						pd.Print();

						// Doubling single quotes keeps a tracking number such as O'X inside the
						// SQL literal as 'O''X'. This line runs only after Print succeeds, so a
						// print failure leaves the flag untouched.
						GARLADOR.BLL.DB.GetData("update RX_Process set ShippingLabelPrinted=1 where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
					}
					catch (System.Exception err)
					{
						// Print failures are written to the error log only, so the user sees no
						// message box for them.
						Errorlog.WriteError("ShippingLabel", "CreateShippingLabel - Pring", err.Message.ToString(), err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
					}
				}
				else
				{
					GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
				}

			}
			catch (System.Exception Ex)
			{
				GARLADOR.Validation.v.MsgBox(Ex.Message);
			}
			finally
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}




		/// <summary>
		/// Stretches the image into a fixed 430 by 600 box placed 10 units in from the page corner,
		/// whatever the image's own size or aspect ratio. A load error is shown for that page only.
		/// </summary>
		private void PrintPage(System.Drawing.Printing.PrintPageEventArgs e, string ImageNameWithPath)
		{
			try
			{
				System.Drawing.Image img = System.Drawing.Image.FromFile(ImageNameWithPath);

				e.Graphics.DrawImage(img, 10, 10, 430, 600);
			}
			catch (System.Exception Ex)
			{
				GARLADOR.Validation.v.MsgBox(Ex.Message);
			}
		}

		/// <summary>
		/// Hands the whole grid and progressBar1 to the shared export routine. An empty grid gets a
		/// message instead of an empty export.
		/// </summary>
		private void btnExport_Click(object sender, System.EventArgs e)
		{
			try
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.WaitCursor))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				}

				if(dgvTrackOrderReady.Rows.Count > 0)
				{
					GARLADOR.ClsGeneral.ExportReport(dgvTrackOrderReady, "Ready_To_ShipQ", progressBar1);
				}
				else
				{
					GARLADOR.Validation.v.MsgBox("Record Not Found.");
				}
			}
			catch (System.Exception Ex)
			{
				GARLADOR.Validation.v.MsgBox(Ex.Message);

				GARLADOR.BLL.Errorlog.WriteError("ShippingOrderQ", "btnExport_Click", Ex.Message.ToString(), Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
			}
			finally
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}
		/// <summary>
		/// Index 1 ticks every row and colours its select and SNo cells with the filled colour.
		/// Index 2 unticks every row and applies the empty colour. Index 0 or any other index
		/// leaves the grid unchanged, which is what the reset to 0 in cmbReceiptOption relies on.
		/// </summary>
		private void cmbOption_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cmbOption.SelectedIndex == 1)
				{
					foreach (System.Windows.Forms.DataGridViewRow dr in dgvTrackOrderReady.Rows)
					{
						dr.Cells["Select"].Value = true;
						dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
						dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
					}
				}
				else if (cmbOption.SelectedIndex == 2)
				{
					foreach (System.Windows.Forms.DataGridViewRow dr in dgvTrackOrderReady.Rows)
					{
						dr.Cells["Select"].Value = false;
						dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
						dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
					}
				}
			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);

				GARLADOR.BLL.Errorlog.WriteError("ShippingOrderQ", "btnSelectAll_Click", ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
			}
		}
		/// <summary>
		/// Reloads the ready-to-ship grid with the new filter. Any error is ignored, so the grid
		/// keeps its old contents.
		/// </summary>
		private void cmbShippingLabelPrint_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				GetReadyToShipData(false);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Index 1 prints a receipt and index 2 emails one for each ticked row. Index 0 is the
		/// reset state this handler sets itself at the end; that assignment raises this event
		/// again, and the guard below makes the second call return at once.
		/// </summary>
		private void cmbReceiptOption_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cmbReceiptOption.SelectedIndex <= 0)
				{
					return;
				}

				// Chk becomes true once any ticked row has been passed to ShipQPaymentReceipt.
				// This holds even when that call returned early without producing a receipt.
				bool Chk = false;

				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.WaitCursor))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				}

				foreach (System.Windows.Forms.DataGridViewRow dr in dgvTrackOrderReady.Rows)
				{
					try
					{
						if (Convert.ToBoolean(dr.Cells["select"].Value))
						{
							if (cmbReceiptOption.SelectedIndex == 1)
							{
								ShipQPaymentReceipt(dr.Cells["TrackingNumber"].Value.ToString().Trim(), true);
								Chk = true;
							}
							else if (cmbReceiptOption.SelectedIndex == 2)
							{
								ShipQPaymentReceipt(dr.Cells["TrackingNumber"].Value.ToString().Trim(), false);
								Chk = true;
							}
						}
					}
					catch
					{
					}
				}

				if (Chk == true)
				{
					// Resetting both combos raises their change events at index 0, and both
					// handlers do nothing there. The grid is then reloaded.
					cmbOption.SelectedIndex = 0;
					cmbReceiptOption.SelectedIndex = 0;

					GetReadyToShipData(false);
				}
				else
				{
					GARLADOR.Validation.v.MsgBox("No record selected.");
					cmbReceiptOption.SelectedIndex = 0;
					cmbOption.SelectedIndex = 0;
					cmbReceiptOption.Focus();
					cmbReceiptOption.SelectAll();
				}

				
			}
			catch (System.Exception Ex)
			{
				GARLADOR.Validation.v.MsgBox(Ex.Message);
			}
			finally
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}

		/// <summary>
		/// Formats exactly 10 characters as xxx-xxx-xxxx: "5551234567" becomes "555-1234567" after
		/// the first insert and "555-123-4567" after the second insert at 7. Any other length is
		/// returned unchanged, and a null input throws.
		/// </summary>
		public string PhoneString(string phoneNo)
		{
			if (phoneNo.Length == 10)
			{
				phoneNo = phoneNo.Insert(3, "-");
				phoneNo = phoneNo.Insert(7, "-");
			}

			return phoneNo;
		}

		/// <summary>
		/// Builds a payment receipt for one tracking number and either prints it (IsPrint true) or
		/// emails it to the patient (IsPrint false). It returns silently when no rx_process row
		/// matches, when ShippingTotal is not numeric, or when ShippingPayMode is blank.
		/// </summary>
		private void ShipQPaymentReceipt(string TrackingNumber, bool IsPrint)
		{
			try
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.WaitCursor))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				}

				string ShippingTotalCost = "";
				string ShippingPayMode = "";

				System.Data.DataTable dt = new System.Data.DataTable();

				// top 1 keeps the EmailId subquery scalar even if several patient rows match. Only
				// the first returned row is used below.
				dt = GARLADOR.BLL.DB.GetData("select TrackingNumber,ShippingCollectAmount,ShippingCost,ShippingTotal,ShippingPayMode,(select top 1 EmailId from rx_patient where rx_patient.recordid=rx_process.PatientID) EmailId from rx_process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
				if (dt.Rows.Count <= 0)
				{
					// Each early return restores the cursor before leaving; the finally block
					// restores it again.
					if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
					}

					return;
				}

				ShippingTotalCost = dt.Rows[0]["ShippingTotal"].ToString().Trim();
				ShippingPayMode = dt.Rows[0]["ShippingPayMode"].ToString().Trim();

				// This check guards the decimal.Parse calls further down. A value of "" or "N/A"
				// ends the method with no receipt and no message.
				if (GARLADOR.ClsGeneral.IsNumeric(dt.Rows[0]["ShippingTotal"].ToString().Trim()) != true)
				{
					if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
					}

					return;
				}

				if (dt.Rows[0]["ShippingPayMode"].ToString().Trim() == "")
				{
					if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
					}

					return;
				}

				// State is taken from rx_master through a left join, and isnull(Fax,'') keeps a
				// null fax from turning the whole Phone string into null. Only Rows[0] is used; an
				// empty table makes Rows[0] throw, which the outer catch shows as a message.
				System.Data.DataTable dtParmacy = GARLADOR.BLL.DB.GetData("select [Name],Address,City,rx_master.code as 'State',Zip,'Ph : ' + Phone + '  Fax : ' + isnull(Fax,'') as 'Phone' from rx_pharmacy left join rx_master on rx_master.recordid=isnull(rx_pharmacy.state,0)");

				if (IsPrint == false)
				{
					string EmailTo = dt.Rows[0]["EmailId"].ToString().Trim();

					if (EmailTo == "")
					{
						GARLADOR.Validation.v.MsgBox("No EmailID found in patient master for tracking no : " + TrackingNumber);
						if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
						{
							System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
						}

						return;
					}

					string Subject = "Payment receipt for Invoice No : " + TrackingNumber;
					// Amount and Total both show ShippingTotal with two decimals, so 7.5 becomes
					// "7.50". Date and time come from the local clock when the body is built, and
					// the time is formatted like "14 : 05 : 09".
					string MailBody = "<br /><b>" + dtParmacy.Rows[0]["Name"].ToString().PadLeft(30) + "<br />" + dtParmacy.Rows[0]["Address"].ToString().PadLeft(30) + "<br />" + dtParmacy.Rows[0]["City"].ToString().PadLeft(23) + " " + dtParmacy.Rows[0]["State"].ToString() + " " + dtParmacy.Rows[0]["Zip"].ToString() + "<br />Phone : " + PhoneString(dtParmacy.Rows[0]["Phone"].ToString()).PadLeft(30) + "</b>" + "<br />...................................................................<br /><br />" + "&nbsp;&nbsp;&nbsp;&nbsp;<b>Date&nbsp;&nbsp;&nbsp;&nbsp;:</b>&nbsp;" + System.DateTime.Now.ToString("MM/dd/yyyy") + "&nbsp;&nbsp;&nbsp;" + "<b>Time&nbsp;:</b>&nbsp;" + System.DateTime.Now.ToString("HH : mm : ss") + "<br /><br />" + "&nbsp;&nbsp;&nbsp;&nbsp;<b>Invoice No &nbsp;:&nbsp;" + TrackingNumber + "</b><br />...................................................................<br /><br />" + "&nbsp;&nbsp;&nbsp;&nbsp;<b> Payment Mode : " + ShippingPayMode.Trim().ToUpper() + "</b><br /><br />" + "&nbsp;&nbsp;&nbsp;&nbsp;<b>Amount &nbsp;: &nbsp;</b> $" + String.Format("{0:0.00}", decimal.Parse(ShippingTotalCost.Trim())) + "<br />...................................................................<br />" + "&nbsp;&nbsp;&nbsp;&nbsp;<b>Total&nbsp;&nbsp;&nbsp;:</b>&nbsp;$" + String.Format("{0:0.00}", decimal.Parse(ShippingTotalCost.Trim())) + "<br />...................................................................<br />" + "Thank you for your Business.";

					string Body = "<div>" + MailBody + "</div>";

					SendMailToPatient(EmailTo, Subject, Body);
				}
				else
				{
					string MailBody = "";

					// This is the plain-text version of the same receipt, using CRLF line breaks.
					// It is drawn centred by PrintShippingPaymentReceipt, so the PadLeft padding
					// only shifts each line within the centred block.
					MailBody = "\r\n" + dtParmacy.Rows[0]["Name"].ToString().PadLeft(30) + "\r\n" + dtParmacy.Rows[0]["Address"].ToString().PadLeft(30) + "\r\n" + dtParmacy.Rows[0]["City"].ToString().PadLeft(23) + ", " + dtParmacy.Rows[0]["State"].ToString() + " - " + dtParmacy.Rows[0]["Zip"].ToString() + "\r\n\r\n" + PhoneString(dtParmacy.Rows[0]["Phone"].ToString()) + "\r\n" + "  .................................................................\r\n\r\n" + "    Date    : " + System.DateTime.Now.ToString("MM/dd/yyyy") + "   Time : " + System.DateTime.Now.ToString("HH : mm : ss") + "\r\n" + "    Invoice No : " + TrackingNumber + "\r\n" + "  .................................................................\r\n\r\n" + "    Payment Mode : " + ShippingPayMode.Trim().ToUpper().Trim() + "\r\n\r\n" + "       Amount             $ " + String.Format("{0:0.00}", decimal.Parse(ShippingTotalCost.Trim())) + "\r\n" + "  .................................................................\r\n" + "       Total                  $ " + String.Format("{0:0.00}", decimal.Parse(ShippingTotalCost.Trim())) + "\r\n" + "  .................................................................\r\n" + "       Thank you for your Business.";


					PrintShippingPaymentReceipt(MailBody);
				}
			}
			catch (System.Exception Ex)
			{
				GARLADOR.Validation.v.MsgBox(Ex.Message);
			}
			finally
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
				}
			}
		}


		/// <summary>
		/// Reads SMTP settings from the first row of RX_Miscellaneous and decodes the stored
		/// password before sending. A send failure is shown to the user, while a failure reading
		/// the settings is swallowed without any message.
		/// </summary>
		private void SendMailToPatient(string EmailTo, string Subject, string MailBody)
		{
			try
			{
				System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("Select EmailFrom,BCCTO,CCTO,EmailPassword,SMTPServer,SMTPPort,EnableSSL from dbo.RX_Miscellaneous");
				try
				{
					GARLADOR.ClsGeneral.SendMyMail(EmailTo, GARLADOR.ClsGeneral.GetDataField(dt, "EmailFrom", 0), Subject, GARLADOR.ClsGeneral.GetDataField(dt, "BCCTO", 0), GARLADOR.ClsGeneral.GetDataField(dt, "CCTO", 0), MailBody, true, GARLADOR.ClsGeneral.DecodePassword(GARLADOR.ClsGeneral.GetDataField(dt, "EmailPassword", 0)), GARLADOR.ClsGeneral.GetDataField(dt, "SMTPServer", 0), GARLADOR.ClsGeneral.GetDataField(dt, "SMTPPort", 0), GARLADOR.ClsGeneral.GetDataField(dt, "EnableSSL", 0), new string[] { "" });
				}
				catch (System.Exception dm)
				{
					GARLADOR.Validation.v.MsgBox("Email sent error\r\n" + dm.Message);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Draws the whole text in one DrawString call, centred horizontally, inside the default
		/// page's printable area. A blank message prints nothing. Since the job is one page and the
		/// default StringFormat clips to the rectangle, text past the bottom is cut off.
		/// </summary>
		public void PrintShippingPaymentReceipt(string ReceiptMessage)
		{
			try
			{
				if (ReceiptMessage.Trim() == "")
				{
					return;
				}

				string fontname = "arial";
				int size = 10;
				System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
				System.Drawing.StringFormat f = new System.Drawing.StringFormat();
				f.Alignment = System.Drawing.StringAlignment.Center;
				pd.PrintPage += (sender1, e1) => e1.Graphics.DrawString(ReceiptMessage, new System.Drawing.Font(fontname, size, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(0, 0, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
				// An empty ShipQReceiptPrinter stops printing with a message. Print errors after
				// this point are logged rather than shown.
				if (GlobalData.GlobalVariables.ShipQReceiptPrinter != "")
				{
					pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ShipQReceiptPrinter;
					try
					{
						pd.Print();
					}
					catch (System.Exception Ex)
					{
						GARLADOR.BLL.Errorlog.WriteError("ShippingLabel", "PrintShippingPaymentReceipt - Printing", Ex.Message.ToString(), Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
					}
				}
				else
				{
					GARLADOR.Validation.v.MsgBox("Invalid Printer selected in printer setting..");
				}
			}
			catch (System.Exception Ex)
			{
				GARLADOR.Validation.v.MsgBox(Ex.Message);
			}
		}

		/// <summary>
		/// Gets the ticked details as PatientID, RxID and TotalCost rows and opens one
		/// ShippingCourier popup per row with the typed weight. It then reloads the Rx and
		/// pending-payment data and clears the patient search fields.
		/// </summary>
		private void btnCourier_Click(object sender, System.EventArgs e)
		{
			try
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.WaitCursor))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				}

				// The where 1=2 condition never matches, so this returns an empty table that only
				// supplies the three column names. GetCheckedDetail fills it.
				DataTable dt = GARLADOR.BLL.DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
				dt = GetCheckedDetail(dt);

				if (dt.Rows.Count <= 0)
				{
					if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
					}

					GARLADOR.Validation.v.MsgBox("No record selected..!!");
					return;
				}

				string LabelDir = GlobalData.GlobalVariables.BarcodededRxPath + "\\ShippingLabel";

				try
				{
					// The label directory must be reachable from this machine before any courier
					// popup opens; otherwise the method stops with an error message.
					if (System.IO.Directory.Exists(LabelDir) != true)
					{
						GARLADOR.Validation.v.ErrorMsgBox("Shipping Label Directory Path not accessible from this pc.\r\n\r\nYou are requested to please check on server-pc.");
						return;
					}
				}
				catch
				{
				}

				foreach (System.Data.DataRow dr in dt.Rows)
				{
					try
					{
						ShippingCourier obj=new ShippingCourier();
                        obj.Weight = txtWeight.Text.Trim();
						obj.PatientID = dr["PatientID"].ToString().Trim();
						obj.RxID = dr["RxID"].ToString().Trim();
						// A non-numeric TotalCost makes Convert.ToDecimal throw, and the empty
						// catch then skips that row without any message.
						obj.TotalCost = Convert.ToDecimal(dr["TotalCost"].ToString().Trim());

						GARLADOR.ClsGeneral.MDIFormSetting(obj);
						GARLADOR.ClsGeneral.BackGroundPopup(obj);
					}
					catch
					{

					}
				}

				// The refresh runs once, after every selected row has been handed to its popup.
				GetRxData(false);
				GetPendingForPaymentData(false);

				txtPName.TextBox1.Text = "";
				txtPName.Tag = "0";
				txtAccNo.Text = "";

			}
			catch (Exception ex)
			{
				GARLADOR.Validation.v.MsgBox(ex.Message);
			}
			finally
			{
				if ((System.Windows.Forms.Cursor.Current != System.Windows.Forms.Cursors.Arrow))
				{
					System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
				}

				txtAccNo.Focus();
				txtAccNo.SelectAll();
			}
		}

		/// <summary>
		/// A right-click on a data cell in the NDC column opens that row's patient for editing.
		/// Header clicks have index -1 and are excluded. Users with TelePharmacyUser equal to "1"
		/// never get this action.
		/// </summary>
		private void dgvDisplayPrint_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			try
			{
				if (GlobalData.GlobalVariables.TelePharmacyUser == "1")
				{
					return;
				}

				if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
				{
					if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower() == "NDC".ToLower())
					{
						EditMode(dgvDisplayPrint.Rows[e.RowIndex].Cells["PatientID"].Value.ToString());
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Builds a Patient form in "Add" mode that carries the patient id and loads it through the
		/// parent form. If the parent is not a ProcessRx, the cast throws and the error is shown
		/// and logged.
		/// </summary>
		private void EditMode(string PatientId)
		{
			try
			{
				GARLADOR.Patient p = new GARLADOR.Patient();
				p.PatIDFromRx = PatientId;
				p.FromRx = "Add";
				((GARLADOR.ProcessRx)(object)this.ParentForm).LoadForm(p);
			}
			catch (System.Exception exp)
			{
				GARLADOR.Validation.v.MsgBox(exp.Message);
				GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "EditMode", exp.Message.ToString(), exp, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
			}
			finally
			{

			}
		}

		/// <summary>
		/// Rejects an empty box. Otherwise dashes are removed before the lookup, so "12-345" is
		/// searched as "12345".
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				if (String.IsNullOrEmpty(txtSearch.Text))
				{
					GARLADOR.Validation.v.MsgBox("Invalid Rx#..!!");
					txtSearch.Focus();
                    txtSearch.Text = "";
					return;
				}

				GetShippingData(txtSearch.Text.ToString().Trim().Replace("-",""));
			}
			catch
			{

			}
		}

		/// <summary>
		/// Resolves the search text to one rx_process RecordID and rejects it through the RxStatus
		/// and Dispense_Status lists. It then builds a comma-separated id list and reloads
		/// dgvDisplayPrint through RXP_ShippingPendingQ with that list. The list holds the found
		/// RecordID, other eligible Rx of the same patient filled in the last 14 days, and the
		/// RxIDs already in the grid.
		/// </summary>
		private void GetShippingData(string Rx)
        {
            try
            {
                DataTable dtRx = new DataTable();
                string str = "";

                Rx = Rx.Replace("'", "''");

                // Numeric text is also matched against RxsearchID and RxGroupID. Non-numeric text
                // is matched only against the barcode, which is compared trimmed and without
                // dashes.
                if (GARLADOR.ClsGeneral.IsNumeric(Rx))
                {
                    str = str + " and (rtrim(ltrim(replace(Barcode,'-','')))='" + Rx + "'  or convert(varchar(50),RxsearchID)='" + Rx.Replace("-", "") + "'  or convert(varchar(50),RxGroupID)='" + Rx.Replace("-", "") + "')";
                }
                else
                    str = str + " and rtrim(ltrim(replace(Barcode,'-','')))='" + Rx + "' ";

                string RxNo = "";

                dtRx = GARLADOR.BLL.DB.GetData("Select RecordID from rx_process where  RecordID!=0 " + str);
                if (dtRx.Rows.Count > 0)
                {
                    RxNo = dtRx.Rows[0]["RecordID"].ToString().Trim();
                    // Only the first match is used. From here on, str limits the status checks to
                    // that single RecordID.
                    str = " and RecordID=" + RxNo;
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("rx# not found."); 
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                    return;
                }

                // An RxStatus outside the listed values rejects the Rx before the dispense check
                // runs.
                dtRx = GARLADOR.BLL.DB.GetData("Select RecordID from rx_process where RxStatus not in (1,3,5,8,9,10,12,13)  " + str);
                if (dtRx.Rows.Count > 0)
                {
                    GARLADOR.Validation.v.MsgBox("This Rx# is not allowed to add into ship Q since Rx# is not billed yet.");
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                    return;
                }

                dtRx = GARLADOR.BLL.DB.GetData("Select RecordID from rx_process where Dispense_Status in (1,3,11)  " + str);
                if (dtRx.Rows.Count > 0)
                {
                    GARLADOR.Validation.v.MsgBox("This Rx# is not allowed to add into ship Q since Rx# is already dispensed.");
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                    return;
                }

                try
                {
                    // The found Rx also meets these conditions when it was filled in the last 14
                    // days, so it can appear twice. For example, a RecordID of 101 plus matches
                    // 101 and 105 gives "101,101,105". Errors here are ignored, and the list keeps
                    // just the found RecordID.
                    dtRx = GARLADOR.BLL.DB.GetData("select recordid from RX_Process where PatientID in (Select PatientID from rx_process where  RecordID='" + RxNo + "') and RxStatus in (1,3,5,8,9,10,12,13) and Dispense_Status not in (1,3,11) and CONVERT(datetime,fill_date) > CONVERT(datetime,dateadd(dd,-14,getdate()))");
                    if (dtRx.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtRx.Rows)
                        {
                            try
                            {
                                if (RxNo.Trim() != "")
                                    RxNo = RxNo + "," + dr["recordid"].ToString().Trim();
                                else
                                    RxNo = dr["recordid"].ToString().Trim();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }

                // Appending the RxIDs already shown keeps them in the reloaded grid, so each
                // search adds to the queue instead of replacing it. Rows with a non-numeric or
                // null RxID are skipped.
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    try
                    {
                        if (GARLADOR.ClsGeneral.IsNumeric(dr.Cells["RxID"].Value.ToString().Trim()))
                        {
                            if (RxNo.Trim() != "")
                                RxNo = RxNo + "," + dr.Cells["RxID"].Value.ToString().Trim();
                            else
                                RxNo = dr.Cells["RxID"].Value.ToString().Trim();
                        }
                    }
                    catch
                    {
                    }
                }

                // The stored procedure takes name and value pairs; PatientID is passed empty and
                // Inbound as "0". A null cmbState.SelectedValue throws here, and the outer catch
                // shows it as a message.
                DataTable dt = GARLADOR.BLL.DB.GetData(
                            "RXP_ShippingPendingQ", "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"), "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", "",
                            "@State", cmbState.SelectedValue.ToString().Trim(), "@Inbound", "0", "@RxID", RxNo);
                dgvformat(dt, true);

                GARLADOR.Validation.v.MsgBox("Rx# added into ship Q successfully.");

                txtSearch.Text = "";
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
		}
		
		/// <summary>
		/// Pressing Enter in the search box runs the same search as clicking button1.
		/// </summary>
		private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == '\r')
				{
					button1_Click(sender, e);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only warns: the box stays checked even when no nursing home is chosen.
		/// </summary>
		private void chkLTCPackaging_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (chkLTCPackaging.Checked == true)
				{
					if (cmbNursingHome.SelectedIndex <= 0)
					{
						GARLADOR.Validation.v.MsgBox("Ltc is not selected, since ltc is required in ltc packaging.");
						cmbNursingHome.Focus();
						cmbNursingHome.SelectAll();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Choosing any entry past the first runs btnGenerate_Click with this event's arguments.
		/// </summary>
		private void cmbNursingHome_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (cmbNursingHome.SelectedIndex > 0)
				{
					btnGenerate_Click(sender, e);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Frees the designer components before the base form. An ObjectDisposedException raised
		/// during disposal is swallowed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
			catch (System.ObjectDisposedException)
			{
			}
		}
    }
} 
