/*
 * A Windows Forms queue screen. It lists filled prescriptions in a retail grid and an LTC grid,
 * sends checked groups as orders through MedzoomerService, and lists the orders already sent so
 * they can be voided, looked up or updated with delivery status and signature. The top-bar filters
 * (fill-date range, patient, state, nursing home) feed GetRxData, GetLTCRxData and
 * GetTrackingDatat. The first two pass rows from the RXP_MedzoomerQ procedure through dgvformat or
 * dgvformatLTC, which put an unnumbered header row before each patient's numbered Rx rows. The
 * click handlers and the GetChecked* collectors tell groups apart by that empty-SNo header row.
 * Sending, voiding and status updates write order IDs and statuses to RX_Process, then call all
 * three loaders again so every tab shows the change.
 */
using BelmeRix.TransferIn;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
	/// <summary>
	/// Opening Rx edits or a label view casts ParentForm to ProcessRx, so this form only works
	/// fully when hosted inside a ProcessRx.
	/// </summary>
	public class Medzoomer : Form
	{
		/// <summary>
		/// Holds only the result of the latest Controls.Find in the focus handlers; no other member
		/// reads it.
		/// </summary>
		private Control[] Allctrls;

		/// <summary>
		/// Set to the grouped table that dgvformat or dgvformatLTC built last. Each grid keeps its
		/// own reference through DataSource, so when the other loader replaces this field, neither
		/// grid's rows change.
		/// </summary>
		private DataTable FinalTable;

		/// <summary>
		/// Rights string from ClsGeneral.GetUserRights for code "501". Only "FullAccess" and
		/// "ReadOnly" let the form open, and "ReadOnly" opens it disabled.
		/// </summary>
		public string Flag = "";

		/// <summary>
		/// Taken from ParentForm the first time an Rx is opened for edit, then reused by every
		/// later edit request.
		/// </summary>
		private ProcessRx frmRx;

		/// <summary>
		/// Comma-split RxIDs of the latest edit request, rebuilt on each double-click or Edit Rx
		/// press.
		/// </summary>
		private string[] arrrxid;

		/// <summary>
		/// Sized to the number of split entries but filled only with the numeric ones, packed from
		/// index 0. A non-numeric entry therefore leaves a trailing null slot.
		/// </summary>
		private GARLADOR.RefillAction[] arrRx;

		private Panel grpDetails;

		public Button btnGenerate;

		private Date DtpFromDate;

		private Label lblFromDate;

		public Label label1;

		public Button btnCancel;

		private Panel panel1;

		private Date DtpToDate;

		private Label label2;

		private TabControl tabControl1;

		private TabPage tabReady;

		private TabPage tabTrack;

		private Panel panel2;

		private Panel panel3;

		private DataGridView dgvDisplayPrint;

		public Button btnSendToMedzoomer;

		private DataGridView dgvTrackOrder;

		public Button btnVoid;

		private DataGridView dgvSearch;

		private Label label5;

		private GARLADOR.Controls.SearchCombo txtPName;

		/// <summary>
		/// Running SNo for dtLog rows. It is reset to 0 at the start of each delivery-status pass
		/// and advanced by AddRowLogSummary.
		/// </summary>
		private int counter = 0;

		private LinkLabel linkLabel1;

		public Button btnEditRx;

		public Button btnSearch;

		private Label label17;

		private TextBox txtOrderID;

		/// <summary>
		/// Per-order outcome rows (SNo, OrderID, Message) from the latest delivery-status pass. It
		/// is set to null after the summary is shown, and AddRowLogSummary recreates it when
		/// needed.
		/// </summary>
		private DataTable dtLog = new DataTable();

		private Button btnUnselect;

		private Button btnSelectAll;

		private Button button2;

		private Button button3;

		private ComboBox cmbState;

		private Label label7;

		private ComboBox cmbPickupTime;

		private Label label3;

		public Button btnDeliveryStatus;

		private TabControl tabControl2;

		private TabPage tabRetail;

		private TabPage tabLTC;

		private ComboBox cmbPickupTimeLTC;

		private LinkLabel linkLabel2;

		private Label label4;

		public Button btnSendToMedzoomerLTC;

		private Button button4;

		private Button button5;

		private DataGridView dgvDisplayPrintLTC;

		private Label label6;

		private ComboBox cmbNursingHome;

		/// <summary>
		/// The Checked state of each Contactless Delivery box becomes the bool argument to
		/// CreateAnOrder (retail tab) or CreateAnOrderLTC (LTC tab).
		/// </summary>
		private CheckBox chkcanPackageBeLeft;
		private CheckBox chkcanPackageBeLeftLTC;

		private IContainer components = null;

		/// <summary>
		/// The rights result is stored in Tag as a bool before any control is built. Code that
		/// opens this form can read Tag to see whether it was refused.
		/// </summary>
		public Medzoomer()
		{
			try
			{
				base.Tag = CheckUserRights();
				if (!(bool)base.Tag)
				{
					// Returning right after Close skips InitializeComponent, so on this path none
					// of the grids, combos or event hooks exist.
					Close();
					return;
				}
				InitializeComponent();
			}
			catch (Exception exception)
			{
				// A failure during rights checking or control building goes to v.ErrorMsgBox and
				// the error log and is not rethrown, so construction still completes.
				v.ErrorMsgBox(exception.Message);
				Errorlog.WriteError("Medzoomer", "Medzoomer", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Returns true only for "FullAccess" or "ReadOnly". Any other string, or an exception from
		/// the rights lookup, gives false.
		/// </summary>
		private bool CheckUserRights()
		{
			bool flag;
			try
			{
				Flag = ClsGeneral.GetUserRights("501");
				if (!(Flag == "FullAccess") && !(Flag == "ReadOnly"))
				{
					v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
					flag = false;
				}
				else
				{
					if (Flag == "ReadOnly")
					{
						// ReadOnly users still get the form, but with Enabled false no control on
						// it accepts input.
						Enabled = false;
					}
					flag = true;
				}
			}
			catch (Exception exception)
			{
				v.ErrorMsgBox(exception.Message);
				Errorlog.WriteError("Medzoomer", "CheckUserRights", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
				flag = false;
			}
			return flag;
		}

		/// <summary>
		/// Shared Enter handler for the combos and the order-ID box. It finds the sender by Name
		/// anywhere under the form and recolors the first match; a name with no match changes
		/// nothing.
		/// </summary>
		private void obj_KeyDown_Enter(object sender, EventArgs e)
		{
			Allctrls = Controls.Find(((Control)sender).Name, true);
			if ((int)Allctrls.Length != 0)
			{
				ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
			}
		}

		private void obj_KeyDown_Leave(object sender, EventArgs e)
		{
			Allctrls = Controls.Find(((Control)sender).Name, true);
			if ((int)Allctrls.Length != 0)
			{
				ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
			}
		}

		/// <summary>
		/// Tabbing onto a button reuses the hover styling, so keyboard focus and mouse hover look
		/// the same.
		/// </summary>
		private void btnReport_Enter(object sender, EventArgs e)
		{
			btnReport_MouseEnter(sender, e);
		}

		private void btnReport_Leave(object sender, EventArgs e)
		{
			btnReport_MouseLeave(sender, e);
		}

		private void btnReport_MouseEnter(object sender, EventArgs e)
		{
			ClsGeneral.MouseHoverSelect((Button)sender);
		}

		private void btnReport_MouseLeave(object sender, EventArgs e)
		{
			// Restores the normal style by passing the button's own Enabled value, so the restored
			// look follows whether the button is enabled.
			ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
		}

		private void FillState()
		{
			try
			{
				DataTable data = DB.GetData("select Recordid,Code+' - ' + Description State from RX_Master where [type]='state' and Status=1 order by Description");
				if (data != null)
				{
					DataRow dataRow = data.NewRow();
					dataRow["Recordid"] = "0";
					dataRow["State"] = "Select All";
					data.Rows.InsertAt(dataRow, 0);
					data.AcceptChanges();
					cmbState.DataSource = data;
					cmbState.DisplayMember = "State";
					cmbState.ValueMember = "Recordid";
					cmbState.SelectedIndex = 0;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Lists active nursing homes that at least one patient references, ordered by name, behind
		/// an "All" entry.
		/// </summary>
		private void PopulateNursingHome()
		{
			try
			{
				DataTable data = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
				if (data != null)
				{
					// The "All" row is filled by column position. The first two columns from
					// SELECT * must therefore be the id and the name for it to bind as RecordId
					// "0" showing "All".
					data.Rows.InsertAt(data.NewRow(), 0);
					data.Rows[0][0] = "0";
					data.Rows[0][1] = "All";
					cmbNursingHome.DataSource = data;
					cmbNursingHome.DisplayMember = "Nursing_HomeName";
					cmbNursingHome.ValueMember = "RecordId";
					cmbNursingHome.SelectedIndex = 0;
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("PrintMAR", "PopulateNursingHome", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Load-time defaults. These run after InitializeComponent, so every control used here
		/// already exists.
		/// </summary>
		private void ShippingOrderQ_Load(object sender, EventArgs e)
		{
			try
			{
				// Both pickup-time combos start on "firstRange", the first designer item. Their
				// Text is what the send handlers pass as the pickup time.
				cmbPickupTimeLTC.SelectedIndex = 0;
				cmbPickupTime.SelectedIndex = 0;
				FillState();
				PopulateNursingHome();
				// The inner TextBox1 of the SearchCombo is sized to the whole control, and its
				// KeyPress is hooked so Enter can apply the chosen patient as a filter.
				txtPName.TextBox1.Width = txtPName.Width;
				txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);
				// The default window runs from three days before CurrentDate through CurrentDate.
				// All three lists compare it against the fill date.
				DtpFromDate.Value = GlobalVariables.CurrentDate.AddDays(-3);
				DtpToDate.Value = GlobalVariables.CurrentDate;
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "ShippingOrderQ_Load", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Acts on Enter only when the box has text and its Tag is a nonzero numeric patient
		/// RecordID. The name and ID are read back from RX_Patient and uppercased, then all three
		/// lists reload with that patient as the filter. Any exception, including a null Tag, is
		/// swallowed.
		/// </summary>
		private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == '\r' && txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0" && ClsGeneral.IsNumeric(txtPName.Tag.ToString().Trim()))
				{
					DataTable data = DB.GetData(string.Concat("select RecordID,PName from RX_Patient where RecordID='", txtPName.Tag.ToString().Trim(), "'"));
					if (data.Rows.Count > 0)
					{
						txtPName.TextBox1.Text = data.Rows[0]["PName"].ToString().ToUpper().Trim();
						txtPName.Tag = data.Rows[0]["RecordID"].ToString().ToUpper().Trim();
						// ShowMsg is false here, so reloading after a patient pick raises no "no
						// record" popup.
						GetRxData(false);
						GetLTCRxData(false);
						GetTrackingDatat(false);
						btnGenerate.Focus();
						btnGenerate.Select();
					}
				}
			}
			catch
			{
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			try
			{
				Close();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reloads the retail, LTC and Sent Q lists in that order, with the current filter values.
		/// </summary>
		private void btnGenerate_Click(object sender, EventArgs e)
		{
			try
			{
				GetRxData(true);
				GetLTCRxData(true);
				GetTrackingDatat(false);
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "GetRxData", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Fills the Sent Q grid with one row per sent order group and sets the Sent Q tab caption
		/// to that row count.
		/// </summary>
		private void GetTrackingDatat(bool ShowMsg)
		{
			try
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					tabControl1.TabPages[1].Text = "Sent Q  ( 0 )";
					string str = "";
					// The WHERE clause is built piece by piece: the first filter adds " where" and
					// later ones add " and". Example: state 12 then patient 40 give " where
					// pt.State='12'  and pt.Recordid='40' ". Each value has its quotes doubled.
					if (cmbState.SelectedIndex > 0)
					{
						str = string.Concat(str, " where pt.State='", cmbState.SelectedValue.ToString().Trim().Replace("'", "''"), "' ");
					}
					if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
					{
						str = string.Concat(str, (str == "" ? " where" : " and"), " pt.Recordid='", txtPName.Tag.ToString().Trim().Replace("'", "''"), "' ");
					}
					if (cmbNursingHome.SelectedIndex > 0)
					{
						str = string.Concat(str, (str == "" ? " where" : " and"), " pt.NursingID='", cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''"), "' ");
					}
					// The inner query keeps RX_Process rows with a MedzoomerOrderID whose fill
					// date, cut to the day through style 101 conversions, falls inside the picker
					// range. It groups them per order, patient, day sent, sender, label file and
					// sign flag, counting Rx per group. The outer query adds the address, the
					// sender name, a Y/N SignUpdated value and a constant "View Label" cell that
					// dgvTrackOrder_CellClick treats as a link.
					DataTable data = DB.GetData(string.Concat("select ROW_NUMBER() over(order by pt.pname,abc.MedzoomerSentDate) SNo,pt.RecordID PatientID,pt.PName Patient, ltrim(rtrim(pt.Address +' '+pt.AddressLine2))+ ', '+ pt.City + ' '+ m1.code +' - '+pt.Zip Address,  abc.MedzoomerOrderID,abc.RxS,abc.MedzoomerSentDate,ltrim(rtrim(upper(u1.LastName + ','+ u1.FirstName))) MedzoomerSentBy,case abc.MedzoomerSignUpdated when 0 then 'N' else 'Y' end SignUpdated,abc.ShippingLabel,'View Label' ViewLabel from ( select rx.MedzoomerOrderID,COUNT(rx.RecordID) RxS,rx.PatientID,convert(datetime,convert(varchar(20),rx.MedzoomerSentDate,101)) MedzoomerSentDate, rx.MedzoomerSentBy,rx.ShippingLabel,isnull(rx.MedzoomerSignUpdated,0) MedzoomerSignUpdated from rx_process rx where rx.MedzoomerOrderID!=''  and (convert(datetime, convert(varchar(15),rx.Fill_date,101)) between CONVERT(DATETIME, '", DtpFromDate.Value.ToString("MM/dd/yyyy"), "') and CONVERT(DATETIME, '", DtpToDate.Value.ToString("MM/dd/yyyy"), "')) group by rx.MedzoomerOrderID,rx.MedzoomerSentDate,rx.MedzoomerSentBy,rx.PatientID,rx.ShippingLabel,isnull(rx.MedzoomerSignUpdated,0)) abc  left outer join RX_Patient pt on pt.RecordID=abc.PatientID left outer join rx_master m1 on m1.Recordid=pt.State  left outer join rx_user u1 on u1.RecordID=abc.MedzoomerSentBy ", str));
					if (data.Rows.Count <= 0)
					{
						tabControl1.TabPages[1].Text = "Sent Q  ( 0 )";
						if (ShowMsg)
						{
							v.MsgBox("No Record found for Sent Q.");
						}
						// With no rows the grid is unbound, so dgvTrackOrderSetting is not needed.
						dgvTrackOrder.DataSource = null;
					}
					else
					{
						tabControl1.TabPages[1].Text = string.Concat("Sent Q  ( ", data.Rows.Count, " )");
						dgvTrackOrder.DataSource = data;
						// Column layout is applied only after binding, because it addresses
						// columns by name.
						dgvTrackOrderSetting();
					}
				}
				catch (Exception exception)
				{
					dgvTrackOrder.DataSource = null;
					v.MsgBox(exception.Message);
					Errorlog.WriteError("ShippingOrderQ", "GetTrackingData", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
				}
			}
			finally
			{
				// Runs on success and on error, restoring the cursor and moving focus to Generate.
				Cursor.Current = Cursors.Arrow;
				btnGenerate.Focus();
				btnGenerate.Select();
			}
		}

		/// <summary>
		/// The query returns no Select column, yet this method sizes one, so it must already be on
		/// the grid when this runs. Any missing column throws into the empty catch, and the
		/// settings after it are not applied.
		/// </summary>
		public void dgvTrackOrderSetting()
		{
			try
			{
				ClsGeneral.DgvSetting(dgvTrackOrder, true, "", "Select,SNo,RxS,SignUpdated");
				dgvTrackOrder.DefaultCellStyle.Font = new System.Drawing.Font(dgvTrackOrder.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
				if (dgvTrackOrder.DataSource != null && dgvTrackOrder.Rows.Count > 0)
				{
					dgvTrackOrder.Columns["PatientID"].Visible = false;
					dgvTrackOrder.Columns["ShippingLabel"].Visible = false;
					dgvTrackOrder.Columns["Select"].Width = 20;
					dgvTrackOrder.Columns["Select"].HeaderText = "";
					dgvTrackOrder.Columns["SNo"].Width = 35;
					dgvTrackOrder.Columns["SNo"].HeaderText = "";
					dgvTrackOrder.Columns["Patient"].Width = 100;
					dgvTrackOrder.Columns["Address"].Width = 300;
					dgvTrackOrder.Columns["MedzoomerOrderID"].Width = 120;
					dgvTrackOrder.Columns["MedzoomerOrderID"].HeaderText = "OrderID";
					dgvTrackOrder.Columns["RxS"].Width = 50;
					dgvTrackOrder.Columns["MedzoomerSentDate"].Width = 120;
					dgvTrackOrder.Columns["MedzoomerSentDate"].HeaderText = "SentDate";
					dgvTrackOrder.Columns["MedzoomerSentBy"].Width = 120;
					dgvTrackOrder.Columns["MedzoomerSentBy"].HeaderText = "RPH";
					dgvTrackOrder.Columns["SignUpdated"].Width = 40;
					dgvTrackOrder.Columns["SignUpdated"].HeaderText = "SignImg";
					dgvTrackOrder.Columns["ViewLabel"].Width = 55;
					dgvTrackOrder.Columns["ViewLabel"].HeaderText = "";
				}
			}
			catch
			{
			}
		}

		private void GetRxData(bool ShowMsg)
		{
			try
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					string str = "";
					string str1 = "";
					// Both top captions are reset here. The Ready tab keeps "( 0 )" because
					// dgvformat writes its count to the Retail sub-tab instead.
					tabControl1.TabPages[0].Text = "Ready To Ship  ( 0 )";
					tabControl1.TabPages[1].Text = "Sent Q  ( 0 )";
					if (cmbNursingHome.SelectedIndex > 0)
					{
						str1 = cmbNursingHome.SelectedValue.ToString().Trim();
					}
					if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
					{
						str = txtPName.Tag.ToString().Trim();
					}
					// The procedure call takes name/value pairs in one object array: each
					// parameter name is followed directly by its value.
					DataTable data = DB.GetData("RXP_MedzoomerQ", new object[] { "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"), "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", str, "@State", cmbState.SelectedValue.ToString().Trim(), "@IsLTC", "0", "@NursingHomeID", str1 });
					dgvformat(data, ShowMsg);
				}
				catch (Exception exception)
				{
					v.MsgBox(exception.Message);
					Errorlog.WriteError("ShippingOrderQ", "GetRxData", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
				}
			}
			finally
			{
				Cursor.Current = Cursors.Arrow;
				btnGenerate.Focus();
				btnGenerate.Select();
			}
		}

		/// <summary>
		/// Turns the flat procedure result into a grouped table with the same columns (Clone copies
		/// schema only). For each distinct PatientID it adds a header row, then that patient's rows
		/// with SNo renumbered from 1. Example: rows for patients 7, 9, 7 become header 7, Rx 1, Rx
		/// 2, header 9, Rx 1. That is five rows, and the caption reads "Retail  ( 2 )".
		/// </summary>
		private void dgvformat(DataTable Dt, bool ShowMsg)
		{
			try
			{
				FinalTable = Dt.Clone();
				string str = "";
				int num = 0;
				foreach (DataRow row in Dt.Rows)
				{
					try
					{
						// Patients already seen are kept as one comma-joined string. A later row
						// of a grouped patient is skipped, because the Select below collected all
						// that patient's rows the first time.
						if (str.Contains(row["PatientID"].ToString()))
						{
							continue;
						}
						str = string.Concat(str, row["PatientID"].ToString(), ",");
						DataRow[] dataRowArray = Dt.Select(string.Concat("PatientID='", row["PatientID"].ToString(), "'"));
						if ((int)dataRowArray.Length == 0)
						{
							continue;
						}
						DataRow newRow = FinalTable.NewRow();
						// The header leaves SNo empty and reuses visible columns to show patient
						// data, because the grid hides its column headers and the Patient, Address
						// and Type columns. Rx# shows Type, NDC shows Patient and Drug shows
						// Address.
						newRow["Rx#"] = dataRowArray[0]["Type"].ToString();
						newRow["NDC"] = dataRowArray[0]["Patient"].ToString();
						newRow["Drug"] = dataRowArray[0]["Address"].ToString();
						newRow["PatientID"] = dataRowArray[0]["PatientID"].ToString();
						FinalTable.Rows.Add(newRow);
						int num1 = 1;
						num++;
						foreach (DataRow dataRow in dataRowArray)
						{
							newRow = FinalTable.NewRow();
							foreach (DataColumn column in FinalTable.Columns)
							{
								try
								{
									// Every column is copied as text, then SNo is overwritten with
									// the per-patient counter. A column missing from the source
									// row throws and is skipped by the inner catch.
									newRow[column.ColumnName] = dataRow[column.ColumnName].ToString();
									if (column.ColumnName != "SNo")
									{
										continue;
									}
									newRow[column.ColumnName] = num1.ToString();
								}
								catch
								{
								}
							}
							FinalTable.Rows.Add(newRow);
							num1++;
						}
					}
					catch
					{
					}
				}
				// An empty result leaves the grid unbound and the Retail caption at 0. Otherwise
				// dgvSetting lays out the columns.
				dgvDisplayPrint.DataSource = FinalTable;
				if (FinalTable.Rows.Count <= 0)
				{
					tabControl2.TabPages[0].Text = "Retail  ( 0 )";
					dgvDisplayPrint.DataSource = null;
				}
				else
				{
					tabControl2.TabPages[0].Text = string.Concat("Retail  ( ", num, " )");
					dgvSetting();
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "GetRxData", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Hides the id and raw address columns, sizes the rest, and paints every empty-SNo row
		/// (the patient headers from dgvformat) light green and bold.
		/// </summary>
		public void dgvSetting()
		{
			try
			{
				ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Amt_Collect,Qty,RxTotal", "Select,SNo,RxS,DiS");
				// With sorting off, the header-then-Rx row order that the click handlers and
				// GetCheckedDetail read cannot be rearranged from the column headers.
				ClsGeneral.DisableDGVSorting(dgvDisplayPrint);
				dgvDisplayPrint.DefaultCellStyle.Font = new System.Drawing.Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
				if (dgvDisplayPrint.DataSource != null && dgvDisplayPrint.Rows.Count > 0)
				{
					dgvDisplayPrint.Columns["RxID"].Visible = false;
					dgvDisplayPrint.Columns["PatientID"].Visible = false;
					dgvDisplayPrint.Columns["Address1"].Visible = false;
					dgvDisplayPrint.Columns["Address2"].Visible = false;
					dgvDisplayPrint.Columns["City"].Visible = false;
					dgvDisplayPrint.Columns["State"].Visible = false;
					dgvDisplayPrint.Columns["Zip"].Visible = false;
					dgvDisplayPrint.Columns["Patient"].Visible = false;
					dgvDisplayPrint.Columns["Address"].Visible = false;
					dgvDisplayPrint.Columns["Type"].Visible = false;
					dgvDisplayPrint.Columns["Select"].Width = 20;
					dgvDisplayPrint.Columns["Select"].HeaderText = "";
					dgvDisplayPrint.Columns["SNo"].Width = 35;
					dgvDisplayPrint.Columns["SNo"].HeaderText = "";
					dgvDisplayPrint.Columns["Rx#"].Width = 75;
					dgvDisplayPrint.Columns["FillDate"].Width = 70;
					dgvDisplayPrint.Columns["NDC"].Width = 140;
					dgvDisplayPrint.Columns["Drug"].Width = 250;
					dgvDisplayPrint.Columns["Prescriber"].Visible = false;
					dgvDisplayPrint.Columns["Qty"].Width = 50;
					dgvDisplayPrint.Columns["RPH"].Width = 50;
					dgvDisplayPrint.Columns["RxS"].Width = 35;
					dgvDisplayPrint.Columns["DiS"].Width = 35;
					dgvDisplayPrint.Columns["Amt_Collect"].Width = 75;
					dgvDisplayPrint.Columns["RxTotal"].Width = 70;
					foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
					{
						// An empty SNo cell is how a header row is recognised. Numbered Rx rows
						// keep the default style.
						if (!(dgvDisplayPrint.Rows[row.Index].Cells["SNo"].Value.ToString() == ""))
						{
							continue;
						}
						row.DefaultCellStyle.BackColor = Color.LightGreen;
						row.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
						row.DefaultCellStyle.Font = new System.Drawing.Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Bold);
					}
				}
			}
			catch
			{
			}
		}

		private void GetLTCRxData(bool ShowMsg)
		{
			try
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					string str = "";
					string str1 = "";
					if (cmbNursingHome.SelectedIndex > 0)
					{
						str = cmbNursingHome.SelectedValue.ToString().Trim();
					}
					if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
					{
						str1 = txtPName.Tag.ToString().Trim();
					}
					// Parameters are the same as the retail call apart from @IsLTC, so both lists
					// use the same date, patient, state and nursing-home filters.
					DataTable data = DB.GetData("RXP_MedzoomerQ", new object[] { "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"), "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", str1, "@State", cmbState.SelectedValue.ToString().Trim(), "@IsLTC", "1", "@NursingHomeID", str });
					dgvformatLTC(data, ShowMsg);
				}
				catch (Exception exception)
				{
					v.MsgBox(exception.Message);
					Errorlog.WriteError("ShippingOrderQ", "GetLTCRxData", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
				}
			}
			finally
			{
				Cursor.Current = Cursors.Arrow;
				btnGenerate.Focus();
				btnGenerate.Select();
			}
		}

		/// <summary>
		/// Groups the LTC result per patient like dgvformat, but the header shows the LTC value in
		/// Drug, the patient in Patient and LTCAddress in Address. It also carries NursingID, which
		/// GetCheckedDetailNursingID groups on. The LTC caption counts patients, not nursing homes.
		/// </summary>
		private void dgvformatLTC(DataTable Dt, bool ShowMsg)
		{
			try
			{
				FinalTable = Dt.Clone();
				string str = "";
				int num = 0;
				foreach (DataRow row in Dt.Rows)
				{
					try
					{
						if (str.Contains(row["PatientID"].ToString()))
						{
							continue;
						}
						str = string.Concat(str, row["PatientID"].ToString(), ",");
						DataRow[] dataRowArray = Dt.Select(string.Concat("PatientID='", row["PatientID"].ToString(), "'"));
						if ((int)dataRowArray.Length == 0)
						{
							continue;
						}
						DataRow newRow = FinalTable.NewRow();
						// NursingID is set on the header, and the detail rows copy it from the
						// source. Both row kinds therefore carry the value the LTC collector
						// compares.
						newRow["Drug"] = dataRowArray[0]["LTC"].ToString();
						newRow["Patient"] = dataRowArray[0]["Patient"].ToString();
						newRow["Address"] = dataRowArray[0]["LTCAddress"].ToString();
						newRow["NursingID"] = dataRowArray[0]["NursingID"].ToString();
						newRow["PatientID"] = dataRowArray[0]["PatientID"].ToString();
						FinalTable.Rows.Add(newRow);
						int num1 = 1;
						num++;
						foreach (DataRow dataRow in dataRowArray)
						{
							newRow = FinalTable.NewRow();
							foreach (DataColumn column in FinalTable.Columns)
							{
								try
								{
									newRow[column.ColumnName] = dataRow[column.ColumnName].ToString();
									if (column.ColumnName != "SNo")
									{
										continue;
									}
									newRow[column.ColumnName] = num1.ToString();
								}
								catch
								{
								}
							}
							FinalTable.Rows.Add(newRow);
							num1++;
						}
					}
					catch
					{
					}
				}
				dgvDisplayPrintLTC.DataSource = FinalTable;
				if (FinalTable.Rows.Count <= 0)
				{
					tabControl2.TabPages[1].Text = "LTC ( 0 )";
					dgvDisplayPrintLTC.DataSource = null;
				}
				else
				{
					tabControl2.TabPages[1].Text = string.Concat("LTC  ( ", num, " )");
					dgvSettingLTC();
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "dgvformatLTC", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Lays out the LTC grid. Unlike the retail layout, Patient and Address stay visible, while
		/// LTC and LTCAddress are hidden because the header already shows them through Drug and
		/// Address. Empty-SNo header rows get the same green bold style.
		/// </summary>
		public void dgvSettingLTC()
		{
			try
			{
				ClsGeneral.DgvSetting(dgvDisplayPrintLTC, true, "Amt_Collect,Qty,RxTotal", "Select,SNo,RxS,DiS");
				ClsGeneral.DisableDGVSorting(dgvDisplayPrintLTC);
				dgvDisplayPrintLTC.DefaultCellStyle.Font = new System.Drawing.Font(dgvDisplayPrintLTC.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
				if (dgvDisplayPrintLTC.DataSource != null && dgvDisplayPrintLTC.Rows.Count > 0)
				{
					dgvDisplayPrintLTC.Columns["RxID"].Visible = false;
					dgvDisplayPrintLTC.Columns["PatientID"].Visible = false;
					dgvDisplayPrintLTC.Columns["NursingID"].Visible = false;
					dgvDisplayPrintLTC.Columns["Address1"].Visible = false;
					dgvDisplayPrintLTC.Columns["Address2"].Visible = false;
					dgvDisplayPrintLTC.Columns["City"].Visible = false;
					dgvDisplayPrintLTC.Columns["State"].Visible = false;
					dgvDisplayPrintLTC.Columns["Zip"].Visible = false;
					try
					{
						dgvDisplayPrintLTC.Columns["Patient"].Width = 140;
					}
					catch
					{
						dgvDisplayPrintLTC.Columns["Patient"].Width = 140;
					}
					try
					{
						dgvDisplayPrintLTC.Columns["LTC"].Visible = false;
					}
					catch
					{
						dgvDisplayPrintLTC.Columns["LTC"].Visible = false;
					}
					try
					{
						dgvDisplayPrintLTC.Columns["LTCAddress"].Visible = false;
					}
					catch
					{
						dgvDisplayPrintLTC.Columns["LTCAddress"].Visible = false;
					}
					try
					{
						dgvDisplayPrintLTC.Columns["Address"].Width = 220;
					}
					catch
					{
						dgvDisplayPrintLTC.Columns["Address"].Width = 220;
					}
					dgvDisplayPrintLTC.Columns["Type"].Visible = false;
					dgvDisplayPrintLTC.Columns["Select"].Width = 20;
					dgvDisplayPrintLTC.Columns["Select"].HeaderText = "";
					dgvDisplayPrintLTC.Columns["SNo"].Width = 25;
					dgvDisplayPrintLTC.Columns["SNo"].HeaderText = "";
					dgvDisplayPrintLTC.Columns["Rx#"].Width = 60;
					dgvDisplayPrintLTC.Columns["FillDate"].Width = 65;
					dgvDisplayPrintLTC.Columns["NDC"].Width = 80;
					dgvDisplayPrintLTC.Columns["Drug"].Width = 180;
					dgvDisplayPrintLTC.Columns["Prescriber"].Visible = false;
					dgvDisplayPrintLTC.Columns["Qty"].Width = 50;
					dgvDisplayPrintLTC.Columns["RPH"].Width = 50;
					dgvDisplayPrintLTC.Columns["RxS"].Width = 35;
					dgvDisplayPrintLTC.Columns["DiS"].Width = 35;
					dgvDisplayPrintLTC.Columns["Amt_Collect"].Width = 75;
					dgvDisplayPrintLTC.Columns["RxTotal"].Width = 70;
					foreach (DataGridViewRow row in dgvDisplayPrintLTC.Rows)
					{
						if (!(dgvDisplayPrintLTC.Rows[row.Index].Cells["SNo"].Value.ToString() == ""))
						{
							continue;
						}
						row.DefaultCellStyle.BackColor = Color.LightGreen;
						row.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
						row.DefaultCellStyle.Font = new System.Drawing.Font(dgvDisplayPrintLTC.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Bold);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Any click on a data row flips its Select value. On a patient header (empty SNo), each
		/// following Rx row up to the next header ends up with the header's new value. Example: an
		/// unchecked header is clicked and becomes true; each child is set false and then flipped
		/// to true. The Select and SNo selection colors then follow each row's final value.
		/// </summary>
		private void dgvDisplayPrint_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex > -1)
				{
					dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);
					// Header detection uses the clicked row's SNo after its own toggle. The child
					// loop stops at the next empty-SNo row, so only this patient's Rx rows change.
					if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
					{
						for (int i = e.RowIndex + 1; i < dgvDisplayPrint.Rows.Count; i++)
						{
							if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "")
							{
								break;
							}
							if (!Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
							{
								dgvDisplayPrint.Rows[i].Cells["select"].Value = true;
							}
							else
							{
								dgvDisplayPrint.Rows[i].Cells["select"].Value = false;
							}
							// The child was set to the opposite of the header's new value just
							// above, so this flip leaves it equal to the header.
							dgvDisplayPrint.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value);
							if (!Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value))
							{
								dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
								dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
							}
							else
							{
								dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
								dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
							}
						}
					}
					else if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
					{
						foreach (DataGridViewRow value in dgvDisplayPrint.Rows)
						{
							if (!Convert.ToBoolean(dgvDisplayPrint.Rows[value.Index].Cells["select"].Value))
							{
								continue;
							}
							dgvDisplayPrint.Rows[value.Index].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[value.Index].Cells["select"].Value);
						}
					}
					if (!Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
					{
						dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
						dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
					}
					else
					{
						dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
						dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Walks the retail grid from top to bottom and emits one row per checked patient header:
		/// PatientID, comma-joined RxIDs and TotalCost. A checked Rx row is taken only if its
		/// PatientID matches the current group, and only a checked header starts a group, so Rx
		/// rows under an unchecked header are ignored. Example: checked header 7 with Rx 101 and
		/// 102, then checked header 9 with Rx 205, give {7, "101,102"} and {9, "205"}.
		/// </summary>
		private DataTable GetCheckedDetail(DataTable dt)
		{
			DataTable dataTable;
			try
			{
				decimal num = new decimal();
				string rxID = "";
				string patientID = "";
				int num1 = 0;
				while (num1 <= dgvDisplayPrint.Rows.Count - 1)
				{
					try
					{
						if (Convert.ToBoolean(dgvDisplayPrint.Rows[num1].Cells["Select"].FormattedValue))
						{
							// This branch takes rows with an empty PatientID or a non-empty SNo,
							// meaning Rx rows. A header with a PatientID falls to the branches
							// below.
							if (!(dgvDisplayPrint.Rows[num1].Cells["PatientID"].Value.ToString().Trim() != "") || !(dgvDisplayPrint.Rows[num1].Cells["SNo"].Value.ToString() == ""))
							{
								if (dgvDisplayPrint.Rows[num1].Cells["PatientID"].Value.ToString().Trim() == patientID && dgvDisplayPrint.Rows[num1].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[num1].Cells["RxID"].Value.ToString() != "")
								{
									if (!(rxID.Trim() == ""))
									{
										rxID = string.Concat(rxID, ",", dgvDisplayPrint.Rows[num1].Cells["RxID"].Value.ToString().Trim());
									}
									else
									{
										rxID = dgvDisplayPrint.Rows[num1].Cells["RxID"].Value.ToString().Trim();
									}
									patientID = dgvDisplayPrint.Rows[num1].Cells["PatientID"].Value.ToString().Trim();
								}
							}
							else if (!(patientID.Trim() != dgvDisplayPrint.Rows[num1].Cells["PatientID"].Value.ToString().Trim()) || !(patientID.Trim() != "") || !(rxID != ""))
							{
								patientID = dgvDisplayPrint.Rows[num1].Cells["PatientID"].Value.ToString().Trim();
								rxID = "";
								num = new decimal();
							}
							else
							{
								DataRow dataRow = dt.NewRow();
								dataRow["PatientID"] = patientID.Trim();
								dataRow["RxID"] = rxID.Trim();
								// TotalCost is num written with two decimals through {0:0.00}. For
								// example, 0 gives "0.00".
								dataRow["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(num));
								dt.Rows.Add(dataRow);
								dt.AcceptChanges();
								patientID = dgvDisplayPrint.Rows[num1].Cells["PatientID"].Value.ToString().Trim();
								rxID = "";
								num = new decimal();
							}
						}
					}
					catch
					{
					}
					num1++;
				}
				// The final group has no later header to flush it, so it is written here if it has
				// a patient and at least one RxID.
				if (patientID.Trim() != "" && rxID != "")
				{
					DataRow dataRow1 = dt.NewRow();
					dataRow1["PatientID"] = patientID.Trim();
					dataRow1["RxID"] = rxID.Trim();
					dataRow1["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(num));
					dt.Rows.Add(dataRow1);
					dt.AcceptChanges();
					patientID = "";
					rxID = "";
					num = new decimal();
				}
				dataTable = dt;
			}
			catch (Exception exception)
			{
				throw exception;
			}
			return dataTable;
		}

		/// <summary>
		/// Makes the same walk over the LTC grid, but groups by NursingID. A checked header whose
		/// NursingID equals the open group's takes the first branch and is ignored, so consecutive
		/// checked patients of one nursing home merge into a single row. Example: headers for
		/// patients A and B, both NursingID 4, with Rx 301 and 410 checked, give {4, "301,410"}.
		/// </summary>
		private DataTable GetCheckedDetailNursingID(DataTable dt)
		{
			DataTable dataTable;
			try
			{
				decimal num = new decimal();
				string rxID = "";
				string nursingID = "";
				int num1 = 0;
				while (num1 <= dgvDisplayPrintLTC.Rows.Count - 1)
				{
					try
					{
						if (Convert.ToBoolean(dgvDisplayPrintLTC.Rows[num1].Cells["Select"].FormattedValue))
						{
							// The third condition sends a header of the nursing home already being
							// collected into the Rx branch. There its empty SNo fails the Rx test,
							// so it neither starts nor flushes a group.
							if (!(dgvDisplayPrintLTC.Rows[num1].Cells["NursingID"].Value.ToString().Trim() != "") || !(dgvDisplayPrintLTC.Rows[num1].Cells["SNo"].Value.ToString() == "") || !(dgvDisplayPrintLTC.Rows[num1].Cells["NursingID"].Value.ToString().Trim() != nursingID))
							{
								if (dgvDisplayPrintLTC.Rows[num1].Cells["NursingID"].Value.ToString().Trim() == nursingID && dgvDisplayPrintLTC.Rows[num1].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrintLTC.Rows[num1].Cells["RxID"].Value.ToString() != "")
								{
									if (!(rxID.Trim() == ""))
									{
										rxID = string.Concat(rxID, ",", dgvDisplayPrintLTC.Rows[num1].Cells["RxID"].Value.ToString().Trim());
									}
									else
									{
										rxID = dgvDisplayPrintLTC.Rows[num1].Cells["RxID"].Value.ToString().Trim();
									}
									nursingID = dgvDisplayPrintLTC.Rows[num1].Cells["NursingID"].Value.ToString().Trim();
								}
							}
							else if (!(nursingID.Trim() != dgvDisplayPrintLTC.Rows[num1].Cells["NursingID"].Value.ToString().Trim()) || !(nursingID.Trim() != "") || !(rxID != ""))
							{
								nursingID = dgvDisplayPrintLTC.Rows[num1].Cells["NursingID"].Value.ToString().Trim();
								rxID = "";
								num = new decimal();
							}
							else
							{
								DataRow dataRow = dt.NewRow();
								dataRow["NursingID"] = nursingID.Trim();
								dataRow["RxID"] = rxID.Trim();
								dataRow["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(num));
								dt.Rows.Add(dataRow);
								dt.AcceptChanges();
								nursingID = dgvDisplayPrintLTC.Rows[num1].Cells["NursingID"].Value.ToString().Trim();
								rxID = "";
								num = new decimal();
							}
						}
					}
					catch
					{
					}
					num1++;
				}
				if (nursingID.Trim() != "" && rxID != "")
				{
					DataRow dataRow1 = dt.NewRow();
					dataRow1["NursingID"] = nursingID.Trim();
					dataRow1["RxID"] = rxID.Trim();
					dataRow1["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(num));
					dt.Rows.Add(dataRow1);
					dt.AcceptChanges();
					nursingID = "";
					rxID = "";
					num = new decimal();
				}
				dataTable = dt;
			}
			catch (Exception exception)
			{
				throw exception;
			}
			return dataTable;
		}

		/// <summary>
		/// Sends each checked retail patient group as one order. For each group it creates the
		/// order, saves and prints the returned label, stamps the Rx rows with the order, logs a
		/// transaction per Rx, and then reloads all lists.
		/// </summary>
		private void btnShippingLabel_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					// The 1=2 condition matches no rows. The result serves only as an empty table
					// with text columns PatientID, RxID and TotalCost for GetCheckedDetail to
					// fill.
					DataTable dataTable = DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
					dataTable = GetCheckedDetail(dataTable);
					if (dataTable.Rows.Count <= 0)
					{
						Cursor.Current = Cursors.Arrow;
						v.MsgBox("No record selected..!!");
						return;
					}
					// The shared folder must be reachable before anything is sent. A missing
					// ShippingLabel subfolder is created, and a failure to create it is ignored.
					string barcodededRxPath = GlobalVariables.BarcodededRxPath;
					if (!Directory.Exists(barcodededRxPath))
					{
						Cursor.Current = Cursors.Arrow;
						v.MsgBox("Server Shared Folder Not accessible from this pc.\r\nPlease Check Server Pc Shared Folder Setting in RxSetting's.");
						return;
					}
					// Labels are stored under the shared folder's ShippingLabel subfolder, which
					// is also where dgvTrackOrder_CellClick looks for them later.
					barcodededRxPath = string.Concat(GlobalVariables.BarcodededRxPath, "\\ShippingLabel");
					try
					{
						if (!Directory.Exists(barcodededRxPath))
						{
							Directory.CreateDirectory(barcodededRxPath);
						}
					}
					catch
					{
					}
					MedzoomerService medzoomerService = new MedzoomerService();
					string str = "";
					string str1 = "";
					string str2 = "";
					string str3 = "";
					string str4 = "";
					string str5 = "";
					bool flag = false;
					if (chkcanPackageBeLeft.Checked)
					{
						flag = true;
					}
					foreach (DataRow row in dataTable.Rows)
					{
						try
						{
								str5 = "";
								str3 = "";
								str1 = row["PatientID"].ToString().Trim();
								str = row["RxID"].ToString().Trim();
								bool flag1 = false;
								string empty = "";
								str2 = "";
								// CreateAnOrder gets the group's comma-joined RxIDs, the
								// PatientID, the pickup-time text and the contactless flag, and
								// returns the order ID. Its ref arguments return a message (str5),
								// a success flag (flag1), an order UUID (empty) and a label URL
								// (str2). All four are reset before each call, so no value carries
								// over from the previous group.
								str4 = medzoomerService.CreateAnOrder(str, str1, cmbPickupTime.Text.ToString().Trim(), flag, ref str5, ref flag1, ref empty, ref str2);
								// The message str5 goes to v.MsgBox when the call failed, returned
								// no order ID, or returned no label URL. Processing continues
								// whenever an order ID came back.
								if (!flag1 || !(str4 != "") || !(str2.Trim() != ""))
								{
									v.MsgBox(str5);
								}
								if (str4 != "")
								{
									try
									{
										if (str2.Trim() != "")
										{
											// The label file name is the order ID with quotes
											// removed, then "_", a MMddyyyyHHmmss stamp from
											// CurrentDate, then ".jpg". Because of the stamp,
											// sending again never overwrites an earlier label.
											str3 = string.Concat(str4.Replace("'", "").Trim(), "_", GlobalVariables.CurrentDate.ToString("MMddyyyyHHmmss"), ".jpg");
											string str6 = string.Concat(GlobalVariables.BarcodededRxPath, "\\ShippingLabel\\", str3);
											// The 3-second pause comes before the first download.
											// The loop then repeats download, decode and JPEG save
											// until the file exists, and an exception in any of
											// those steps leaves through the catch below.
											Thread.Sleep(3000);
											while (!File.Exists(str6))
											{
												using (WebClient webClient = new WebClient())
												{
													byte[] numArray = webClient.DownloadData(str2);
													using (MemoryStream memoryStreams = new MemoryStream(numArray))
													{
														using (Image image = Image.FromStream(memoryStreams))
														{
															image.Save(str6, ImageFormat.Jpeg);
														}
													}
												}
											}
											// The saved JPEG is what gets printed. The later
											// branches try a direct file download and, if no file
											// results, OpenShippingLabelUrl with the label URL.
											if (File.Exists(str6))
											{
												PrintShippingLabel(str6);
											}
											else
											{
												using (WebClient webClient1 = new WebClient())
												{
													webClient1.DownloadFile(str2, str6);
												}
												if (File.Exists(str6))
												{
													PrintShippingLabel(str6);
												}
												else
												{
													OpenShippingLabelUrl(str2);
												}
											}
										}
									}
									catch
									{
									}
									// If no UUID came back, the order ID is stored in its place.
									// btnVoid depends on this, since it sends whatever
									// MedzoomerOrderUUID holds.
									if (empty == "")
									{
										empty = str4.Trim();
									}
									// The update stamps every RecordID in the group with the label
									// file name, pickup date, Dispense_Status '3', UUID, order ID,
									// sent date and sending user. The RxID list goes straight into
									// IN (...), so it must remain the comma list of numbers that
									// GetCheckedDetail builds. This runs even if the label step
									// above failed.
									DB.GetData(string.Concat(new object[] { "update RX_Process set ShippingLabel='", str3, "',PickupDate= getdate(),Dispense_Status='3',MedzoomerOrderUUID='", empty.Replace("'", "''"), "',MedzoomerOrderID='", str4.Replace("'", "''"), "',MedzoomerSentDate='", GlobalVariables.CurrentDate, "',MedzoomerSentBy='", GlobalVariables.LoggedInUserID, "' where RecordID in (", str, ")" }));
									string[] strArrays = str.Split(new char[] { ',' });
									for (int i = 0; i < (int)strArrays.Length; i++)
									{
										string str7 = strArrays[i];
										try
										{
											// Each Rx gets one ttransactions row, with TransID 61
											// and the order ID in Desc, then a dispense-status
											// update through AlbenorAPI. Each Rx has its own try,
											// so one failure does not stop the rest.
											DB.GetData(string.Concat(new string[] { "Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(61,'", str7, "','Medzoomer Order ID - ", str4.Replace("'", ""), "',getdate(),'", GlobalVariables.LoggedInUserID, "','", GlobalVariables.RPH_RecordID, "')" }));
											(new AlbenorAPI()).UpdateRxDispenseStatusToBellavanPortal(str7);
										}
										catch
										{
										}
									}
									v.MsgBox(string.Concat("order uploaded successfully to medzoomer server with orderid : ", str4));
								}
						}
						catch
						{
						}
					}
					// After all groups, every list reloads and the patient filter is cleared by
					// blanking the text and setting Tag to "0".
					GetRxData(false);
					GetLTCRxData(false);
					GetTrackingDatat(false);
					txtPName.TextBox1.Text = "";
					txtPName.Tag = "0";
				}
				catch (Exception exception)
				{
					v.MsgBox(exception.Message);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Arrow;
				btnCancel.Focus();
				btnCancel.Select();
			}
		}

		/// <summary>
		/// Only absolute http or https URLs are handed to Process.Start; anything else is ignored.
		/// </summary>
		private void OpenShippingLabelUrl(string LabelUrl)
		{
			Uri labelUri;
			if (Uri.TryCreate(LabelUrl, UriKind.Absolute, out labelUri) && (labelUri.Scheme == Uri.UriSchemeHttp || labelUri.Scheme == Uri.UriSchemeHttps))
			{
				Process.Start(labelUri.AbsoluteUri);
			}
		}

		/// <summary>
		/// Draws the label at a 10-pixel offset, limiting width to 830 and height to 1070, each
		/// clamped on its own. Example: a 1200x800 image fails the first three tests and is drawn
		/// 830x800, so its proportions change.
		/// </summary>
		private void PrintPage(PrintPageEventArgs e, string ImageNameWithPath)
		{
			try
			{
				Image image = Image.FromFile(ImageNameWithPath);
				// The branches cover the fits, both-too-big and one-side-too-big cases in that
				// order. Because the bounds are inclusive, a size exactly at a limit takes the
				// first branch that matches.
				if (image.Width <= 830 && image.Height <= 1070)
				{
					e.Graphics.DrawImage(image, 10, 10, image.Width, image.Height);
				}
				else if (image.Width >= 830 && image.Height >= 1070)
				{
					e.Graphics.DrawImage(image, 10, 10, 830, 1070);
				}
				else if (image.Width <= 830 && image.Height >= 1070)
				{
					e.Graphics.DrawImage(image, 10, 10, image.Width, 1070);
				}
				else if (image.Width >= 830 && image.Height <= 1070)
				{
					e.Graphics.DrawImage(image, 10, 10, 830, image.Height);
				}
				else
				{
					e.Graphics.DrawImage(image, 10, 10);
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
			}
		}

		/// <summary>
		/// Prints the label file as a single page to the configured shipping label printer. A
		/// missing file is a silent return.
		/// </summary>
		private void PrintShippingLabel(string LabelPath)
		{
			try
			{
				if (!File.Exists(LabelPath))
				{
					return;
				}
				if (File.Exists(LabelPath))
				{
					PrintDocument printDocument = new PrintDocument();
					// The handler captures LabelPath, so each print job draws the file it was
					// created for. PrintPage never sets HasMorePages, so exactly one page prints.
					printDocument.PrintPage += new PrintPageEventHandler((object sender1, PrintPageEventArgs e) => PrintPage(e, LabelPath));
					// An empty ShippingLblPrinter stops printing with a message. Print errors are
					// written to the error log only.
					if (GlobalVariables.ShippingLblPrinter != "")
					{
						printDocument.PrinterSettings.PrinterName = GlobalVariables.ShippingLblPrinter;
						Margins margin = new Margins(0, 0, 0, 0);
						printDocument.DefaultPageSettings.Margins = margin;
						try
						{
							printDocument.Print();
						}
						catch (Exception exception)
						{
							Errorlog.WriteError("ShippingLabel", "CreateShippingLabel - Pring", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
						}
					}
					else
					{
						v.MsgBox("Invalid Printer Specified..");
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// A click on any cell flips the row's Select value, including clicks on the ViewLabel and
		/// RxS cells. Opening a label or an order detail therefore also changes that row's check
		/// mark.
		/// </summary>
		private void dgvTrackOrder_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.ColumnIndex > -1 && e.RowIndex > -1)
				{
					dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value);
					if (Convert.ToBoolean(dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value))
					{
						dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
						dgvTrackOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
					}
					else
					{
						dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
						dgvTrackOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
					}
					// The ViewLabel cell opens the saved label. The stored name is joined to the
					// shared ShippingLabel folder, and a blank name or a missing file both give
					// the same not-found message.
					if (string.Equals(dgvTrackOrder.Columns[e.ColumnIndex].Name, "ViewLabel", StringComparison.CurrentCultureIgnoreCase))
					{
						string str = dgvTrackOrder.Rows[e.RowIndex].Cells["ShippingLabel"].Value.ToString().Trim();
						if (str.Trim() == "")
						{
							v.MsgBox("Shipping Label Image Not Found.");
							btnCancel.Focus();
							btnCancel.Select();
							return;
						}
						str = string.Concat(GlobalVariables.BarcodededRxPath, "\\ShippingLabel\\", str);
						if (!File.Exists(str))
						{
							v.MsgBox("Shipping Label Image Not Found.");
							btnCancel.Focus();
							btnCancel.Select();
							return;
						}
						DisplayShippingLabel(str);
					}
					// Clicking the RxS count opens the order detail, the same as double-clicking
					// the row.
					if (string.Equals(dgvTrackOrder.Columns[e.ColumnIndex].Name, "RxS", StringComparison.CurrentCultureIgnoreCase))
					{
						GetOrderDetail(dgvTrackOrder.Rows[e.RowIndex].Cells["MedzoomerOrderID"].Value.ToString().Trim());
					}
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("FaxReport", "dgvTrackOrder_CellClick", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Loads the label image into an ImageViewer and asks the parent ProcessRx to host it. A
		/// missing file gives a message; a parent that is not a ProcessRx throws into the empty
		/// catch.
		/// </summary>
		private void DisplayShippingLabel(string ShippingLabelFilePath)
		{
			try
			{
				if (!File.Exists(ShippingLabelFilePath))
				{
					v.MsgBox("Shipping Label Image Not Found.");
					return;
				}
				Image image = Image.FromFile(ShippingLabelFilePath);

                ImageViewer _imageViewer = new ImageViewer();
                _imageViewer.isStartScan = true;
                _imageViewer.PictureBox.Image = image;
                ((ProcessRx)ParentForm).LoadForm(_imageViewer);
			}
			catch
			{
			}
		}

		private void label4_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Double-clicking a retail Rx row opens it for edit in the parent ProcessRx. Header rows
		/// have an empty RxID and are ignored.
		/// </summary>
		private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex > -1)
				{
					if (dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim() == "")
					{
						return;
					}
					arrrxid = null;
					arrrxid = dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(new char[] { ',' });
					// The array is sized from the split count, then only numeric entries are
					// placed in it, packed from index 0.
					arrRx = new GARLADOR.RefillAction[(int)arrrxid.Length];
					int num = 0;
					string[] strArrays = arrrxid;
					for (int i = 0; i < (int)strArrays.Length; i++)
					{
						string str = strArrays[i];
						if (!ClsGeneral.IsNumeric(str))
						{
							continue;
						}
						arrRx[num] = new GARLADOR.RefillAction();
						arrRx[num].OpenMode = "2";
						arrRx[num].RxRecordIDForEdit = str;
						num++;
					}
					// This checks the allocated length, so it is nonzero whenever the split
					// produced at least one entry.
					if ((int)arrRx.Length != 0)
					{
						if (frmRx == null)
						{
							frmRx = (ProcessRx)ParentForm;
						}
						// The first RxID is both the one opened and the compare reference. The
						// whole array goes to ArrRxIDs before LoadRxForm runs.
						frmRx.OpenMode = 2;
						frmRx.FromProfile = 1;
						frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
						frmRx.ArrRxIDs = arrRx;
						frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
						GlobalVariables.ControlRemoved = false;
						frmRx.LoadRxForm();
						frmRx.SetCursor(true);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Switching to Sent Q reloads it, so its counts reflect sends or voids made on other tabs.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl1.SelectedIndex == 1)
			{
				GetTrackingDatat(false);
			}
		}

		/// <summary>
		/// Collects the RxIDs of every checked retail Rx row, whatever its patient, as one comma
		/// list. Header checks play no part. Example: checked 101 and 102 under patient 7 and 205
		/// under patient 9 give "101,102,205"; an empty result means nothing was checked.
		/// </summary>
		private string GetSelectedRx()
		{
			string str;
			try
			{
				string rxID = "";
				int num = 0;
				while (num <= dgvDisplayPrint.Rows.Count - 1)
				{
					try
					{
						if (Convert.ToBoolean(dgvDisplayPrint.Rows[num].Cells["Select"].FormattedValue) && dgvDisplayPrint.Rows[num].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[num].Cells["RxID"].Value.ToString() != "")
						{
							if (!(rxID.Trim() == ""))
							{
								rxID = string.Concat(rxID, ",", dgvDisplayPrint.Rows[num].Cells["RxID"].Value.ToString().Trim());
							}
							else
							{
								rxID = dgvDisplayPrint.Rows[num].Cells["RxID"].Value.ToString().Trim();
							}
						}
					}
					catch
					{
					}
					num++;
				}
				str = rxID;
			}
			catch (Exception exception)
			{
				throw exception;
			}
			return str;
		}

		/// <summary>
		/// Opens every checked retail Rx for edit in the parent ProcessRx, using the same array
		/// setup as the double-click handler.
		/// </summary>
		private void btnEditRx_Click(object sender, EventArgs e)
		{
			try
			{
				string selectedRx = GetSelectedRx();
				if (selectedRx == "")
				{
					v.MsgBox("No Record Selected.");
					btnEditRx.Focus();
					btnEditRx.Select();
				}
				else
				{
					arrrxid = null;
					arrrxid = selectedRx.Split(new char[] { Convert.ToChar(",") });
					arrRx = new GARLADOR.RefillAction[(int)arrrxid.Length];
					int num = 0;
					string[] strArrays = arrrxid;
					for (int i = 0; i < (int)strArrays.Length; i++)
					{
						string str = strArrays[i];
						if (!ClsGeneral.IsNumeric(str))
						{
							continue;
						}
						arrRx[num] = new GARLADOR.RefillAction();
						arrRx[num].OpenMode = "2";
						arrRx[num].RxRecordIDForEdit = str;
						num++;
					}
					if ((int)arrRx.Length != 0)
					{
						if (frmRx == null)
						{
							frmRx = (ProcessRx)ParentForm;
						}
						frmRx.OpenMode = 2;
						frmRx.FromProfile = 1;
						frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
						frmRx.ArrRxIDs = arrRx;
						frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
						GlobalVariables.ControlRemoved = false;
						frmRx.LoadRxForm();
						frmRx.SetCursor(true);
					}
				}
			}
			catch (Exception exception)
			{
				Errorlog.WriteError("ShippingOrderQ", "btnEditRx_Click", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
				v.MsgBox(exception.Message);
			}
		}

		/// <summary>
		/// Builds at most one row: PatientID from the first checked header, RxIDs from every
		/// checked Rx row in the grid whatever its patient, and TotalCost as the sum of the numeric
		/// Amt_Collect values. Example: header 7 checked, with Rx 101 (Amt_Collect 5.50) and Rx 205
		/// (Amt_Collect "abc") checked, gives {7, "101,205", "5.50"}. No row is added unless a
		/// header and at least one Rx were checked.
		/// </summary>
		private DataTable GetCheckedDetailForOnePatient(DataTable dt)
		{
			DataTable dataTable;
			try
			{
				decimal amtCollect = new decimal();
				string rxID = "";
				string patientID = "";
				int num = 0;
				while (num <= dgvDisplayPrint.Rows.Count - 1)
				{
					try
					{
						if (Convert.ToBoolean(dgvDisplayPrint.Rows[num].Cells["Select"].FormattedValue))
						{
							// Only the first checked header sets the patient. Later headers reach
							// the else-if, where their empty SNo keeps them out.
							if (dgvDisplayPrint.Rows[num].Cells["PatientID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[num].Cells["SNo"].Value.ToString() == "" && patientID.Trim() == "")
							{
								patientID = dgvDisplayPrint.Rows[num].Cells["PatientID"].Value.ToString().Trim();
							}
							else if (dgvDisplayPrint.Rows[num].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[num].Cells["RxID"].Value.ToString() != "")
							{
								if (!(rxID.Trim() == ""))
								{
									rxID = string.Concat(rxID, ",", dgvDisplayPrint.Rows[num].Cells["RxID"].Value.ToString().Trim());
								}
								else
								{
									rxID = dgvDisplayPrint.Rows[num].Cells["RxID"].Value.ToString().Trim();
								}
								// Amt_Collect values that are not numeric are skipped instead of
								// failing the row.
								if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[num].Cells["Amt_Collect"].Value.ToString().Trim()))
								{
									amtCollect = amtCollect + Convert.ToDecimal(dgvDisplayPrint.Rows[num].Cells["Amt_Collect"].Value.ToString().Trim());
								}
							}
						}
					}
					catch
					{
					}
					num++;
				}
				if (patientID.Trim() != "" && rxID != "")
				{
					DataRow dataRow = dt.NewRow();
					dataRow["PatientID"] = patientID.Trim();
					dataRow["RxID"] = rxID.Trim();
					dataRow["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(amtCollect));
					dt.Rows.Add(dataRow);
					dt.AcceptChanges();
					patientID = "";
					rxID = "";
					amtCollect = new decimal();
				}
				dataTable = dt;
			}
			catch (Exception exception)
			{
				throw exception;
			}
			return dataTable;
		}

		private void dgvTrackOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex > -1)
				{
					GetOrderDetail(dgvTrackOrder.Rows[e.RowIndex].Cells["MedzoomerOrderID"].Value.ToString().Trim());
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the detail popup for one order ID. A blank ID or an ID with no matching Rx gives a
		/// message and returns focus to the order-ID box.
		/// </summary>
		private void GetOrderDetail(string OrderID)
		{
			try
			{
				if (OrderID.Trim() == "")
				{
					v.MsgBox("Invalid orderid.");
					txtOrderID.Focus();
					txtOrderID.SelectAll();
				}
				else
				{
					// The query lists every Rx carrying this order ID, newest fill first. It uses
					// the patient's shipping address and the shipping phone, falling back to the
					// main phone when the shipping phone is empty.
					string str = string.Concat("select ROW_NUMBER() over(order by rx.Fill_Date desc) SNo,rx.Recordid RxID,rx.RxprintID RxNo,rx.Fill_Date,rx.MedzoomerOrderID,pt.PName Patient, upper(ltrim(rtrim(pt.ShippingAddress +' '+ pt.ShippingAddress2 +' '+pt.ShippingCity+', '+m1.code + ' - '+pt.ShippingZip))) Address, case ISNULL(pt.ShippingPhone,'') when '' then pt.Phone else pt.ShippingPhone end Phone,dr.NDC_ProductID NDC,dr.Drug_Name Drug,rx.QtyFilled Qty, m2.Shortdesc RxS,m3.Shortdesc DisS from RX_Process rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID left outer join RX_Master m1 on m1.RecordID=pt.ShippingState left outer join rx_drug dr on dr.RecordID=rx.DrugId left outer join mRxStatus m2 on m2.id=rx.RxStatus left outer join mRxDeliveryStatus m3 on m3.id=rx.Dispense_Status where rx.MedzoomerOrderID ='", OrderID.Replace("'", "''"), "'");
					DataTable data = DB.GetData(str);
					if (data.Rows.Count <= 0)
					{
						v.MsgBox(string.Concat("No rx found with orderid - ", OrderID));
						txtOrderID.Focus();
						txtOrderID.SelectAll();
					}
					else
					{
						ShippingOrderDetail shippingOrderDetail = new ShippingOrderDetail();
						ClsGeneral.MDIFormSetting(shippingOrderDetail);
						shippingOrderDetail.OrderID = OrderID;
						shippingOrderDetail.dtOrder = data;
						ClsGeneral.BackGroundPopup(shippingOrderDetail);
					}
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				txtOrderID.Focus();
				txtOrderID.SelectAll();
			}
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			GetOrderDetail(txtOrderID.Text.Trim());
		}

		/// <summary>
		/// Pressing Enter in the order-ID box does the same as Search.
		/// </summary>
		private void txtOrderID_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				GetOrderDetail(txtOrderID.Text.Trim());
			}
		}

		/// <summary>
		/// Checks every Sent Q row except those whose SignUpdated cell reads "1". Each row has its
		/// own try, so one bad row does not stop the rest.
		/// </summary>
		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow row in dgvTrackOrder.Rows)
				{
					try
					{
						// The row's BackColor is set here, whereas the click handler sets
						// SelectionBackColor.
						if (row.Cells["SignUpdated"].Value.ToString().Trim() != "1")
						{
							row.Cells["Select"].Value = true;
							row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
							row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
						}
						else
						{
							row.Cells["Select"].Value = false;
							row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
							row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
						}
					}
					catch
					{
					}
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "btnSelectAll_Click", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		private void btnUnselect_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow row in dgvTrackOrder.Rows)
				{
					row.Cells["Select"].Value = false;
					row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
					row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "btnUnselect_Click", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Retail Select All checks header rows as well as Rx rows, so GetCheckedDetail then sees
		/// every patient group.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
				{
					row.Cells["Select"].Value = true;
					row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
					row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "button3_Click", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
				{
					row.Cells["Select"].Value = false;
					row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
					row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "button2_Click", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// Cancels each checked Sent Q order through MedzoomerService.CancelAnOrder, then reloads
		/// all three lists.
		/// </summary>
		private void btnVoid_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					MedzoomerService medzoomerService = new MedzoomerService();
					string str2 = "";
					string empty = "";
					foreach (DataGridViewRow row in dgvTrackOrder.Rows)
					{
						if (!Convert.ToBoolean(row.Cells["select"].Value))
						{
							continue;
						}
						try
						{
							empty = "";
							string str = row.Cells["MedzoomerOrderID"].Value.ToString().Trim();
							if (str == "")
							{
								continue;
							}
							bool flag = false;
							// Only the first row's UUID is read. The send handlers write the same
							// UUID to every Rx of an order, so any row of the order would give it.
							DataTable data = DB.GetData(string.Concat("select MedzoomerOrderUUID from RX_Process where MedzoomerOrderID='", str.Replace("'", "''"), "'"));
							if (data.Rows.Count > 0)
							{
								empty = data.Rows[0]["MedzoomerOrderUUID"].ToString().Trim();
							}
							// If the stored UUID is blank, the order ID itself is sent, the same
							// fallback the send handlers use when storing it.
							if (empty.Trim() == "")
							{
								empty = str;
							}
							// CancelAnOrder returns text for the success message and fills str2
							// with a message and flag with the outcome. str2 is not reset between
							// orders.
							string str1 = medzoomerService.CancelAnOrder(empty, ref str2, ref flag);
							if (!flag)
							{
								v.MsgBox(str2);
							}
							else
							{
								v.MsgBox(string.Concat("Order ID ", str, " cancelled successfully.\r\n\r\n", str1));
								// On success every Rx of the order has PickupDate cleared,
								// Dispense_Status set to '5', and the order ID and UUID emptied.
								// The empty order ID keeps them out of the Sent Q query.
								DB.GetData(string.Concat("update RX_Process set PickupDate= null,Dispense_Status='5',MedzoomerOrderUUID='', MedzoomerOrderID='' where MedzoomerOrderID ='", str.Replace("'", "''"), "'"));
							}
						}
						catch
						{
						}
					}
					GetRxData(false);
					GetLTCRxData(false);
					GetTrackingDatat(false);
				}
				catch (Exception exception)
				{
					v.MsgBox(exception.Message);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Arrow;
				btnVoid.Focus();
				btnVoid.Select();
			}
		}

		/// <summary>
		/// Asks MedzoomerService for the delivery status of each checked Sent Q order, saves the
		/// returned signature image, marks the order's Rx as signed, and shows a per-order summary.
		/// </summary>
		private void btnDeliveryStatus_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					string str = "";
					str = GlobalVariables.EsignImagePath;
					if (!Directory.Exists(str))
					{
						Directory.CreateDirectory(str);
					}
					MedzoomerService medzoomerService = new MedzoomerService();
					string empty = "";
					string str1 = "";
					string str2 = "";
					bool flag = false;
					string str3 = "";
					bool flag1 = false;
					counter = 0;
					// The 1=2 condition gives an empty table with text columns SNo, OrderID and
					// Message, which AddRowLogSummary fills. Together with counter = 0, numbering
					// restarts at 1 for this pass.
					dtLog = DB.GetData("select '' SNo,'' OrderID,'' Message where 1=2");
					foreach (DataGridViewRow row in dgvTrackOrder.Rows)
					{
						try
						{
							if (!Convert.ToBoolean(row.Cells["select"].Value))
							{
								continue;
							}
							str2 = row.Cells["MedzoomerOrderID"].Value.ToString().Trim();
							if (str2 == "")
							{
								continue;
							}
							// Rows whose SignUpdated text is exactly "y" are skipped and get no
							// summary row.
							if (row.Cells["SignUpdated"].Value.ToString().Trim() == "y")
							{
								continue;
							}
							str1 = "";
							// RequestDeliveryStatus returns a message and fills flag and str1, the
							// signature URL. str1 is reset before each call but flag is not.
							empty = medzoomerService.RequestDeliveryStatus(str2, ref flag, ref str1);
							if (!flag)
							{
								AddRowLogSummary(str2, string.Concat("Signature Not updated.\r\n", empty));
							}
							else if (str1 != null)
							{
								try
								{
									str3 = string.Concat(str2, ".jpg");
									// The signature file is the order ID plus ".jpg" under
									// EsignImagePath. An existing file is not downloaded again, so
									// a rerun reuses it.
									if (!File.Exists(string.Concat(str, "//", str3)))
									{
										using (WebClient webClient = new WebClient())
										{
											webClient.DownloadFile(new Uri(str1), string.Concat(str, "//", str3));
										}
									}
								}
								catch
								{
								}
								// Success depends only on the file existing after the download
								// attempt. A failed download that leaves no file is logged as a
								// missing signature.
								if (!File.Exists(string.Concat(str, "//", str3)))
								{
									AddRowLogSummary(str2, string.Concat("Signature Not found in API Response.\r\n", empty));
								}
								else
								{
									// The update marks every Rx of the order as signed and sets
									// Dispense_Status 3 and PickupDate. EsignImage gets the order
									// ID without the ".jpg" extension.
									string str4 = string.Concat("update rx_process set nimblerx=0,MedzoomerSignUpdated='1',DriverID='0',ReceipentName='', Dispense_Status=3, EsignImage='", str2.Replace("'", "''"), "',IsEsigned=1, PickupDate= getdate() where MedzoomerOrderID='", str2.Replace("'", "''"), "'");
									DB.GetData(str4);
									// The AlbenorAPI status update runs for each Rx of the order
									// only when BellavanPatientAutoUpload is "1". Each call has
									// its own try.
									if (GlobalVariables.BellavanPatientAutoUpload == "1")
									{
										try
										{
											DataTable dataTable = DB.GetData(string.Concat("select recordid from rx_process where MedzoomerOrderID='", str2.Replace("'", "''"), "'"));
											if (dataTable.Rows.Count > 0)
											{
												foreach (DataRow dataRow in dataTable.Rows)
												{
													try
													{
														new AlbenorAPI().UpdateRxDispenseStatusToBellavanPortal(dataRow["recordid"].ToString().Trim());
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
									}
									flag1 = true;
									AddRowLogSummary(str2, "Delivery status and signature updated successfully.");
								}
							}
							else
							{
								AddRowLogSummary(str2, string.Concat("Signature Not updated.\r\n", empty));
							}
						}
						catch
						{
						}
					}
					// The summary popup, and the reload of all three lists, happen only when at
					// least one checked order added a log row.
					if (dtLog.Rows.Count > 0)
					{
						using (ShowTransfereLog showTransfereLog = new ShowTransfereLog())
						{
							ClsGeneral.MDIFormSetting(showTransfereLog);
							showTransfereLog.FormBorderStyle = FormBorderStyle.None;
							showTransfereLog.dgvShowLogDetails.DataSource = dtLog;
							showTransfereLog.FromWhichForm = "MedzoomerQ";
							showTransfereLog.lblHeader.Text = "Medzoomer delivery status and signature update summary : ";
							ClsGeneral.BackGroundPopup(showTransfereLog);
						}
						// Clearing dtLog lets AddRowLogSummary start from a fresh table on the
						// next pass.
						dtLog = null;
						GetRxData(false);
						GetLTCRxData(false);
						GetTrackingDatat(false);
					}
				}
				catch (Exception exception)
				{
					v.MsgBox(exception.Message);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Arrow;
				btnVoid.Focus();
				btnVoid.Select();
			}
		}

		/// <summary>
		/// Adds one summary row, numbering it with counter and storing the message uppercased and
		/// trimmed. Errors are swallowed.
		/// </summary>
		private void AddRowLogSummary(string OrderID, string Message)
		{
			try
			{
				if (dtLog == null)
				{
					dtLog = DB.GetData("select '' SNo,'' OrderID,'' Message where 1=2");
				}
				DataRow dataRow = dtLog.NewRow();
				DataRow item = dataRow;
				string str = "SNo";
				// counter is incremented before use, so rows in one pass are numbered 1, 2, 3 and
				// so on.
				int num = counter + 1;
				int num1 = num;
				counter = num;
				item[str] = num1;
				dataRow["OrderID"] = OrderID;
				dataRow["Message"] = Message.ToUpper().Trim();
				dtLog.Rows.Add(dataRow);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sent Q supports column sorting through ClsGeneral.DgvSortingSetting. The retail and LTC
		/// grids have sorting disabled.
		/// </summary>
		private void dgvTrackOrder_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				ClsGeneral.DgvSortingSetting(dgvTrackOrder);
			}
			catch
			{
			}
		}

		/// <summary>
		/// LTC Select All checks every row, headers included, so GetCheckedDetailNursingID sees
		/// every nursing-home group.
		/// </summary>
		private void button5_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow row in dgvDisplayPrintLTC.Rows)
				{
					row.Cells["Select"].Value = true;
					row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
					row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "button5_Click", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		private void button4_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (DataGridViewRow row in dgvDisplayPrintLTC.Rows)
				{
					row.Cells["Select"].Value = false;
					row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
					row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
				}
			}
			catch (Exception exception)
			{
				v.MsgBox(exception.Message);
				Errorlog.WriteError("ShippingOrderQ", "button2_Click", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName));
			}
		}

		/// <summary>
		/// The LTC send follows the retail send, but groups by NursingID and calls CreateAnOrderLTC
		/// with the NursingID instead of a PatientID. Here str3 is the returned message and str5
		/// the label file name, the reverse of the retail handler.
		/// </summary>
		private void btnSendToMedzoomerLTC_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					// The empty table shaped by 1=2 here has columns NursingID, RxID and
					// TotalCost, which GetCheckedDetailNursingID fills.
					DataTable dataTable = DB.GetData("select '' NursingID,'' RxID,'' TotalCost from rx_patient where 1=2");
					dataTable = GetCheckedDetailNursingID(dataTable);
					if (dataTable.Rows.Count <= 0)
					{
						Cursor.Current = Cursors.Arrow;
						v.MsgBox("No record selected..!!");
						return;
					}
					string barcodededRxPath = GlobalVariables.BarcodededRxPath;
					if (!Directory.Exists(barcodededRxPath))
					{
						Cursor.Current = Cursors.Arrow;
						v.MsgBox("Server Shared Folder Not accessible from this pc.\r\nPlease Check Server Pc Shared Folder Setting in RxSetting's.");
						return;
					}
					barcodededRxPath = string.Concat(GlobalVariables.BarcodededRxPath, "\\ShippingLabel");
					try
					{
						if (!Directory.Exists(barcodededRxPath))
						{
							Directory.CreateDirectory(barcodededRxPath);
						}
					}
					catch
					{
					}
					MedzoomerService medzoomerService = new MedzoomerService();
					string str = "";
					string str1 = "";
					string str2 = "";
					string str3 = "";
					string str4 = "";
					string str5 = "";
					bool flag = false;
					if (chkcanPackageBeLeftLTC.Checked)
					{
						flag = true;
					}
					foreach (DataRow row in dataTable.Rows)
					{
						try
						{
							str3 = "";
							str5 = "";
							str2 = row["NursingID"].ToString().Trim();
							str1 = row["RxID"].ToString().Trim();
							bool flag1 = false;
							string empty = "";
							str4 = "";
							str = medzoomerService.CreateAnOrderLTC(str1, str2, cmbPickupTimeLTC.Text.ToString().Trim(), flag, ref str3, ref flag1, ref empty, ref str4);
							// Unlike the retail send, the message appears only when the success
							// flag is false, not when the order ID or label URL is missing.
							if (!flag1)
							{
								v.MsgBox(str3);
							}
							if (str != "")
							{
								try
								{
									if (str4.Trim() != "")
									{
										str5 = string.Concat(str.Replace("'", "").Trim(), "_", GlobalVariables.CurrentDate.ToString("MMddyyyyHHmmss"), ".jpg");
										string str6 = string.Concat(GlobalVariables.BarcodededRxPath, "\\ShippingLabel\\", str5);
										Thread.Sleep(3000);
										while (!File.Exists(str6))
										{
											using (WebClient webClient = new WebClient())
											{
												byte[] numArray = webClient.DownloadData(str4);
												using (MemoryStream memoryStreams = new MemoryStream(numArray))
												{
													using (Image image = Image.FromStream(memoryStreams))
													{
														image.Save(str6, ImageFormat.Jpeg);
													}
												}
											}
										}
										if (File.Exists(str6))
										{
											PrintShippingLabel(str6);
										}
										else
										{
											using (WebClient webClient1 = new WebClient())
											{
												webClient1.DownloadFile(str4, str6);
											}
											if (File.Exists(str6))
											{
												PrintShippingLabel(str6);
											}
											else
											{
												OpenShippingLabelUrl(str4);
											}
										}
									}
								}
								catch
								{
								}
								if (empty == "")
								{
									empty = str.Trim();
								}
								// This applies the same stamping as the retail send to every
								// RecordID of the nursing-home group, so these Rx appear in Sent Q
								// under one order ID.
								DB.GetData(string.Concat(new object[] { "update RX_Process set ShippingLabel='", str5, "',PickupDate= getdate(),Dispense_Status='3',MedzoomerOrderUUID='", empty.Replace("'", "''"), "',MedzoomerOrderID='", str.Replace("'", "''"), "',MedzoomerSentDate='", GlobalVariables.CurrentDate, "',MedzoomerSentBy='", GlobalVariables.LoggedInUserID, "' where RecordID in (", str1, ")" }));
								string[] strArrays = str1.Split(new char[] { ',' });
								for (int i = 0; i < (int)strArrays.Length; i++)
								{
									string str7 = strArrays[i];
									try
									{
										DB.GetData(string.Concat(new string[] { "Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(61,'", str7, "','Medzoomer Order ID - ", str.Replace("'", ""), "',getdate(),'", GlobalVariables.LoggedInUserID, "','", GlobalVariables.RPH_RecordID, "')" }));
										(new AlbenorAPI()).UpdateRxDispenseStatusToBellavanPortal(str7);
									}
									catch
									{
									}
								}
								v.MsgBox(string.Concat("order uploaded successfully to medzoomer server with orderid : ", str));
							}
						}
						catch
						{
						}
					}
					GetRxData(false);
					GetLTCRxData(false);
					GetTrackingDatat(false);
					txtPName.TextBox1.Text = "";
					txtPName.Tag = "0";
				}
				catch (Exception exception)
				{
					v.MsgBox(exception.Message);
				}
			}
			finally
			{
				Cursor.Current = Cursors.Arrow;
				btnCancel.Focus();
				btnCancel.Select();
			}
		}

		/// <summary>
		/// Selection behaves as in the retail grid: clicking a header sets every Rx row up to the
		/// next header to the header's new value.
		/// </summary>
		private void dgvDisplayPrintLTC_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex > -1)
				{
					dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["select"].Value);
					if (dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
					{
						for (int i = e.RowIndex + 1; i < dgvDisplayPrintLTC.Rows.Count; i++)
						{
							if (dgvDisplayPrintLTC.Rows[i].Cells["SNo"].Value.ToString() == "")
							{
								break;
							}
							if (!Convert.ToBoolean(dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
							{
								dgvDisplayPrintLTC.Rows[i].Cells["select"].Value = true;
							}
							else
							{
								dgvDisplayPrintLTC.Rows[i].Cells["select"].Value = false;
							}
							dgvDisplayPrintLTC.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrintLTC.Rows[i].Cells["select"].Value);
							if (!Convert.ToBoolean(dgvDisplayPrintLTC.Rows[i].Cells["select"].Value))
							{
								dgvDisplayPrintLTC.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
								dgvDisplayPrintLTC.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
							}
							else
							{
								dgvDisplayPrintLTC.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
								dgvDisplayPrintLTC.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
							}
						}
					}
					else if (dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["select"].Value))
					{
						foreach (DataGridViewRow value in dgvDisplayPrintLTC.Rows)
						{
							if (!Convert.ToBoolean(dgvDisplayPrintLTC.Rows[value.Index].Cells["select"].Value))
							{
								continue;
							}
							dgvDisplayPrintLTC.Rows[value.Index].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrintLTC.Rows[value.Index].Cells["select"].Value);
						}
					}
					if (!Convert.ToBoolean(dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["select"].Value))
					{
						dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
						dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
					}
					else
					{
						dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
						dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Double-clicking an LTC Rx row opens it for edit in the parent ProcessRx, as the retail
		/// double-click does. Header rows have an empty RxID and are ignored.
		/// </summary>
		private void dgvDisplayPrintLTC_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex > -1)
				{
					if (dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim() == "")
					{
						return;
					}
					arrrxid = null;
					arrrxid = dgvDisplayPrintLTC.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(new char[] { ',' });
					arrRx = new GARLADOR.RefillAction[(int)arrrxid.Length];
					int num = 0;
					string[] strArrays = arrrxid;
					for (int i = 0; i < (int)strArrays.Length; i++)
					{
						string str = strArrays[i];
						if (!ClsGeneral.IsNumeric(str))
						{
							continue;
						}
						arrRx[num] = new GARLADOR.RefillAction();
						arrRx[num].OpenMode = "2";
						arrRx[num].RxRecordIDForEdit = str;
						num++;
					}
					if ((int)arrRx.Length != 0)
					{
						if (frmRx == null)
						{
							frmRx = (ProcessRx)ParentForm;
						}
						frmRx.OpenMode = 2;
						frmRx.FromProfile = 1;
						frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
						frmRx.ArrRxIDs = arrRx;
						frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
						GlobalVariables.ControlRemoved = false;
						frmRx.LoadRxForm();
						frmRx.SetCursor(true);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Switching sub-tabs reloads only the list being shown, retail at index 0 and LTC at index
		/// 1.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (tabControl2.SelectedIndex == 0)
				{
					GetRxData(false);
				}
				if (tabControl2.SelectedIndex == 1)
				{
					GetLTCRxData(false);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// An ObjectDisposedException during disposal is swallowed, so disposing twice does not
		/// throw.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
			catch (ObjectDisposedException)
			{
			}
		}

		/// <summary>
		/// Builds the control tree and wires every handler, including Load. txtPName is linked to
		/// dgvSearch through SetCtr. All three grids have column headers hidden, which is why
		/// patient details go on unnumbered header rows. The pickup-time combos hold firstRange,
		/// secondRange and customRange, the text later sent as the pickup time.
		/// </summary>
		private void InitializeComponent()
		{
			grpDetails = new Panel();
			label6 = new Label();
			cmbNursingHome = new ComboBox();
			cmbState = new ComboBox();
			label7 = new Label();
			btnEditRx = new Button();
			txtPName = new GARLADOR.Controls.SearchCombo();
			dgvSearch = new DataGridView();
			label5 = new Label();
			label2 = new Label();
			DtpToDate = new Date();
			btnGenerate = new Button();
			DtpFromDate = new Date();
			lblFromDate = new Label();
			label1 = new Label();
			btnCancel = new Button();
			panel1 = new Panel();
			tabControl1 = new TabControl();
			tabReady = new TabPage();
			panel2 = new Panel();
			tabControl2 = new TabControl();
			tabRetail = new TabPage();
			dgvDisplayPrint = new DataGridView();
			cmbPickupTime = new ComboBox();
			linkLabel1 = new LinkLabel();
			label3 = new Label();
			btnSendToMedzoomer = new Button();
			button2 = new Button();
			button3 = new Button();
			tabLTC = new TabPage();
			cmbPickupTimeLTC = new ComboBox();
			linkLabel2 = new LinkLabel();
			label4 = new Label();
			btnSendToMedzoomerLTC = new Button();
			button4 = new Button();
			button5 = new Button();
			dgvDisplayPrintLTC = new DataGridView();
			tabTrack = new TabPage();
			panel3 = new Panel();
			btnDeliveryStatus = new Button();
			btnUnselect = new Button();
			btnSelectAll = new Button();
			btnSearch = new Button();
			label17 = new Label();
			txtOrderID = new TextBox();
			btnVoid = new Button();
			dgvTrackOrder = new DataGridView();
			chkcanPackageBeLeft = new System.Windows.Forms.CheckBox();
			chkcanPackageBeLeftLTC = new System.Windows.Forms.CheckBox();
			grpDetails.SuspendLayout();
			((ISupportInitialize)dgvSearch).BeginInit();
			panel1.SuspendLayout();
			tabControl1.SuspendLayout();
			tabReady.SuspendLayout();
			panel2.SuspendLayout();
			tabControl2.SuspendLayout();
			tabRetail.SuspendLayout();
			((ISupportInitialize)dgvDisplayPrint).BeginInit();
			tabLTC.SuspendLayout();
			((ISupportInitialize)dgvDisplayPrintLTC).BeginInit();
			tabTrack.SuspendLayout();
			panel3.SuspendLayout();
			((ISupportInitialize)dgvTrackOrder).BeginInit();
			SuspendLayout();
			grpDetails.BorderStyle = BorderStyle.FixedSingle;
			grpDetails.Controls.Add(label6);
			grpDetails.Controls.Add(cmbNursingHome);
			grpDetails.Controls.Add(cmbState);
			grpDetails.Controls.Add(label7);
			grpDetails.Controls.Add(btnEditRx);
			grpDetails.Controls.Add(txtPName);
			grpDetails.Controls.Add(label5);
			grpDetails.Controls.Add(label2);
			grpDetails.Controls.Add(DtpToDate);
			grpDetails.Controls.Add(btnGenerate);
			grpDetails.Controls.Add(DtpFromDate);
			grpDetails.Controls.Add(lblFromDate);
			grpDetails.Controls.Add(label1);
			grpDetails.Controls.Add(btnCancel);
			grpDetails.Location = new Point(1, 0);
			grpDetails.Name = "grpDetails";
			grpDetails.Size = new Size(1424, 36);
			grpDetails.TabIndex = 30;
			label6.AutoSize = true;
			label6.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label6.Location = new Point(893, 10);
			label6.Name = "label6";
			label6.Size = new Size(28, 14);
			label6.TabIndex = 767564989;
			label6.Text = "LTC";
			cmbNursingHome.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbNursingHome.FormattingEnabled = true;
			cmbNursingHome.Location = new Point(929, 7);
			cmbNursingHome.Name = "cmbNursingHome";
			cmbNursingHome.Size = new Size(215, 21);
			cmbNursingHome.TabIndex = 5;
			cmbNursingHome.Enter += new EventHandler(obj_KeyDown_Enter);
			cmbNursingHome.Leave += new EventHandler(obj_KeyDown_Leave);
			cmbState.DropDownHeight = 300;
			cmbState.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbState.DropDownWidth = 200;
			cmbState.FormattingEnabled = true;
			cmbState.IntegralHeight = false;
			cmbState.Location = new Point(794, 7);
			cmbState.Name = "cmbState";
			cmbState.Size = new Size(91, 21);
			cmbState.TabIndex = 4;
			cmbState.Enter += new EventHandler(obj_KeyDown_Enter);
			cmbState.Leave += new EventHandler(obj_KeyDown_Leave);
			label7.AutoSize = true;
			label7.Location = new Point(757, 11);
			label7.Name = "label7";
			label7.Size = new Size(32, 13);
			label7.TabIndex = 767564986;
			label7.Text = "State";
			btnEditRx.DialogResult = DialogResult.Cancel;
			btnEditRx.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnEditRx.Location = new Point(1246, 4);
			btnEditRx.Name = "btnEditRx";
			btnEditRx.Size = new Size(82, 27);
			btnEditRx.TabIndex = 7;
			btnEditRx.TabStop = false;
			btnEditRx.Text = "&Edit Rx";
			btnEditRx.UseVisualStyleBackColor = false;
			btnEditRx.Click += new EventHandler(btnEditRx_Click);
			btnEditRx.Enter += new EventHandler(btnReport_Enter);
			btnEditRx.Leave += new EventHandler(btnReport_Leave);
			btnEditRx.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnEditRx.MouseLeave += new EventHandler(btnReport_MouseLeave);
			txtPName.AllowThreading = 0;
			txtPName.BackColor = Color.Transparent;
			txtPName.CtrlType = "Patient";
			txtPName.DatabaseName = "";
			txtPName.DirectSearch = true;
			txtPName.DisplayMember = "PName";
			txtPName.Filter = "";
			txtPName.HidenMember = "RecordId,ChargeAccount";
			txtPName.LoadProfileData = false;
			txtPName.Location = new Point(562, 8);
			txtPName.Name = "txtPName";
			txtPName.Password = "";
			txtPName.Query = " ";
			txtPName.QueryName = "";
			txtPName.SearchingMember = "PName";
			txtPName.ServerName = "";
			txtPName.SetCtr = dgvSearch;
			txtPName.Size = new Size(191, 18);
			txtPName.TabIndex = 3;
			txtPName.Tag = "";
			txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
			txtPName.TotalRowAllowed = 10;
			txtPName.UserId = "";
			txtPName.ValueMember = "RecordId";
			txtPName.x = 50;
			txtPName.XMLFieldDisplay = "";
			txtPName.XmlFilePath = "";
			txtPName.y = 40;
			dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvSearch.Location = new Point(129, 1);
			dgvSearch.Name = "dgvSearch";
			dgvSearch.Size = new Size(1294, 147);
			dgvSearch.TabIndex = 767564975;
			label5.AutoSize = true;
			label5.BackColor = Color.Transparent;
			label5.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label5.Location = new Point(509, 10);
			label5.Name = "label5";
			label5.Size = new Size(45, 14);
			label5.TabIndex = 564283;
			label5.Text = "Patient";
			label2.AutoSize = true;
			label2.BackColor = Color.Transparent;
			label2.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label2.Location = new Point(359, 10);
			label2.Name = "label2";
			label2.Size = new Size(20, 14);
			label2.TabIndex = 564281;
			label2.Text = "To";
			DtpToDate.CustomFormat = "MM/dd/yyyy";
			DtpToDate.Direction = "right";
			DtpToDate.Font = new Font("Arial", 8.25f, FontStyle.Bold);
			DtpToDate.Format = DateTimePickerFormat.Custom;
			DtpToDate.Location = new Point(387, 7);
			DtpToDate.Name = "DtpToDate";
			DtpToDate.Size = new Size(116, 20);
			DtpToDate.TabIndex = 2;
			DtpToDate.Value = new DateTime(2015, 6, 18, 0, 0, 0, 0);
			btnGenerate.DialogResult = DialogResult.Cancel;
			btnGenerate.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnGenerate.Location = new Point(1150, 4);
			btnGenerate.Name = "btnGenerate";
			btnGenerate.Size = new Size(92, 27);
			btnGenerate.TabIndex = 6;
			btnGenerate.TabStop = false;
			btnGenerate.Text = "Ge&nerate";
			btnGenerate.UseVisualStyleBackColor = false;
			btnGenerate.Click += new EventHandler(btnGenerate_Click);
			btnGenerate.Enter += new EventHandler(btnReport_Enter);
			btnGenerate.Leave += new EventHandler(btnReport_Leave);
			btnGenerate.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnGenerate.MouseLeave += new EventHandler(btnReport_MouseLeave);
			DtpFromDate.CustomFormat = "MM/dd/yyyy";
			DtpFromDate.Direction = "right";
			DtpFromDate.Font = new Font("Arial", 8.25f, FontStyle.Bold);
			DtpFromDate.Format = DateTimePickerFormat.Custom;
			DtpFromDate.Location = new Point(237, 7);
			DtpFromDate.Name = "DtpFromDate";
			DtpFromDate.Size = new Size(116, 20);
			DtpFromDate.TabIndex = 1;
			DtpFromDate.Value = new DateTime(2015, 6, 18, 0, 0, 0, 0);
			lblFromDate.AutoSize = true;
			lblFromDate.BackColor = Color.Transparent;
			lblFromDate.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblFromDate.Location = new Point(178, 10);
			lblFromDate.Name = "lblFromDate";
			lblFromDate.Size = new Size(49, 14);
			lblFromDate.TabIndex = 564279;
			lblFromDate.Text = "Fill Date";
			label1.AutoSize = true;
			label1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = SystemColors.InfoText;
			label1.Location = new Point(3, 3);
			label1.Name = "label1";
			label1.Size = new Size(115, 19);
			label1.TabIndex = 564276;
			label1.Text = "Medzoomer Q";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnCancel.Location = new Point(1332, 4);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(72, 27);
			btnCancel.TabIndex = 8;
			btnCancel.TabStop = false;
			btnCancel.Text = "&Cancel";
			btnCancel.UseVisualStyleBackColor = false;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnCancel.Enter += new EventHandler(btnReport_Enter);
			btnCancel.Leave += new EventHandler(btnReport_Leave);
			btnCancel.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnCancel.MouseLeave += new EventHandler(btnReport_MouseLeave);
			panel1.BorderStyle = BorderStyle.FixedSingle;
			panel1.Controls.Add(tabControl1);
			panel1.Controls.Add(dgvSearch);
			panel1.Location = new Point(1, 38);
			panel1.Name = "panel1";
			panel1.Size = new Size(1424, 728);
			panel1.TabIndex = 31;
			tabControl1.Controls.Add(tabReady);
			tabControl1.Controls.Add(tabTrack);
			tabControl1.Location = new Point(1, 1);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new Size(1420, 724);
			tabControl1.TabIndex = 0;
			tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
			tabReady.BorderStyle = BorderStyle.FixedSingle;
			tabReady.Controls.Add(panel2);
			tabReady.Location = new Point(4, 22);
			tabReady.Name = "tabReady";
			tabReady.Padding = new System.Windows.Forms.Padding(3);
			tabReady.Size = new Size(1412, 698);
			tabReady.TabIndex = 0;
			tabReady.Text = "Ready To Dispense  ( 0 )";
			tabReady.UseVisualStyleBackColor = true;
			panel2.BorderStyle = BorderStyle.FixedSingle;
			panel2.Controls.Add(tabControl2);
			panel2.Location = new Point(0, -1);
			panel2.Name = "panel2";
			panel2.Size = new Size(1411, 698);
			panel2.TabIndex = 0;
			tabControl2.Controls.Add(tabRetail);
			tabControl2.Controls.Add(tabLTC);
			tabControl2.Location = new Point(1, 2);
			tabControl2.Name = "tabControl2";
			tabControl2.SelectedIndex = 0;
			tabControl2.Size = new Size(1407, 693);
			tabControl2.TabIndex = 767564990;
			tabControl2.SelectedIndexChanged += new EventHandler(tabControl2_SelectedIndexChanged);
			tabRetail.BorderStyle = BorderStyle.FixedSingle;
			tabRetail.Controls.Add(chkcanPackageBeLeft);
			tabRetail.Controls.Add(dgvDisplayPrint);
			tabRetail.Controls.Add(cmbPickupTime);
			tabRetail.Controls.Add(linkLabel1);
			tabRetail.Controls.Add(label3);
			tabRetail.Controls.Add(btnSendToMedzoomer);
			tabRetail.Controls.Add(button2);
			tabRetail.Controls.Add(button3);
			tabRetail.Location = new Point(4, 22);
			tabRetail.Name = "tabRetail";
			tabRetail.Padding = new System.Windows.Forms.Padding(3);
			tabRetail.Size = new Size(1399, 667);
			tabRetail.TabIndex = 0;
			tabRetail.Text = "Retail Patient";
			tabRetail.UseVisualStyleBackColor = true;
			dgvDisplayPrint.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvDisplayPrint.ColumnHeadersVisible = false;
			dgvDisplayPrint.Location = new Point(2, 2);
			dgvDisplayPrint.Name = "dgvDisplayPrint";
			dgvDisplayPrint.Size = new Size(1394, 627);
			dgvDisplayPrint.TabIndex = 2;
			dgvDisplayPrint.TabStop = false;
			dgvDisplayPrint.CellClick += new DataGridViewCellEventHandler(dgvDisplayPrint_CellClick);
			dgvDisplayPrint.CellDoubleClick += new DataGridViewCellEventHandler(dgvDisplayPrint_CellDoubleClick);
			cmbPickupTime.DropDownHeight = 300;
			cmbPickupTime.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbPickupTime.DropDownWidth = 200;
			cmbPickupTime.FormattingEnabled = true;
			cmbPickupTime.IntegralHeight = false;
			cmbPickupTime.Items.AddRange(new object[] { "firstRange", "secondRange", "customRange" });
			cmbPickupTime.Location = new Point(417, 638);
			cmbPickupTime.Name = "cmbPickupTime";
			cmbPickupTime.Size = new Size(182, 21);
			cmbPickupTime.TabIndex = 767564989;
			cmbPickupTime.Enter += new EventHandler(obj_KeyDown_Enter);
			cmbPickupTime.Leave += new EventHandler(obj_KeyDown_Leave);
			linkLabel1.AutoSize = true;
			linkLabel1.Location = new Point(1002, 642);
			linkLabel1.Name = "linkLabel1";
			linkLabel1.Size = new Size(209, 13);
			linkLabel1.TabIndex = 767564976;
			linkLabel1.TabStop = true;
			linkLabel1.Text = "Double click on rx to open rx on edit mode.";
			label3.AutoSize = true;
			label3.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label3.Location = new Point(312, 642);
			label3.Name = "label3";
			label3.Size = new Size(88, 14);
			label3.TabIndex = 767564988;
			label3.Text = "PickUp Time ID";
			btnSendToMedzoomer.DialogResult = DialogResult.Cancel;
			btnSendToMedzoomer.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnSendToMedzoomer.Location = new Point(781, 635);
			btnSendToMedzoomer.Name = "btnSendToMedzoomer";
			btnSendToMedzoomer.Size = new Size(198, 27);
			btnSendToMedzoomer.TabIndex = 7;
			btnSendToMedzoomer.TabStop = false;
			btnSendToMedzoomer.Text = "&Send To Medzoomer";
			btnSendToMedzoomer.UseVisualStyleBackColor = false;
			btnSendToMedzoomer.Click += new EventHandler(btnShippingLabel_Click);
			btnSendToMedzoomer.Enter += new EventHandler(btnReport_Enter);
			btnSendToMedzoomer.Leave += new EventHandler(btnReport_Leave);
			btnSendToMedzoomer.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnSendToMedzoomer.MouseLeave += new EventHandler(btnReport_MouseLeave);
			button2.Font = new Font("Arial", 10f);
			button2.Location = new Point(174, 635);
			button2.Name = "button2";
			button2.Size = new Size(118, 26);
			button2.TabIndex = 767564979;
			button2.Text = "&Unselect All";
			button2.UseVisualStyleBackColor = true;
			button2.Click += new EventHandler(button2_Click);
			button2.Enter += new EventHandler(btnReport_Enter);
			button2.Leave += new EventHandler(btnReport_Leave);
			button2.MouseEnter += new EventHandler(btnReport_MouseEnter);
			button2.MouseLeave += new EventHandler(btnReport_MouseLeave);
			button3.Font = new Font("Arial", 10f);
			button3.Location = new Point(74, 635);
			button3.Name = "button3";
			button3.Size = new Size(91, 26);
			button3.TabIndex = 767564978;
			button3.Text = "&Select All";
			button3.UseVisualStyleBackColor = true;
			button3.Click += new EventHandler(button3_Click);
			button3.Enter += new EventHandler(btnReport_Enter);
			button3.Leave += new EventHandler(btnReport_Leave);
			button3.MouseEnter += new EventHandler(btnReport_MouseEnter);
			button3.MouseLeave += new EventHandler(btnReport_MouseLeave);
            chkcanPackageBeLeft.AutoSize = true; 
            chkcanPackageBeLeft.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            chkcanPackageBeLeft.Location = new Point(613, 640);
            chkcanPackageBeLeft.Name = "chkcanPackageBeLeft";
            chkcanPackageBeLeft.Size = new Size(139, 18);
            chkcanPackageBeLeft.TabIndex = 767564990;
            chkcanPackageBeLeft.Text = "Contactless Delivery";
            chkcanPackageBeLeft.UseVisualStyleBackColor = true;
            tabLTC.BorderStyle = BorderStyle.FixedSingle;
			tabLTC.Controls.Add(chkcanPackageBeLeftLTC);
			tabLTC.Controls.Add(cmbPickupTimeLTC);
			tabLTC.Controls.Add(linkLabel2);
			tabLTC.Controls.Add(label4);
			tabLTC.Controls.Add(btnSendToMedzoomerLTC);
			tabLTC.Controls.Add(button4);
			tabLTC.Controls.Add(button5);
			tabLTC.Controls.Add(dgvDisplayPrintLTC);
			tabLTC.Location = new Point(4, 22);
			tabLTC.Name = "tabLTC";
			tabLTC.Padding = new System.Windows.Forms.Padding(3);
			tabLTC.Size = new Size(1399, 667);
			tabLTC.TabIndex = 1;
			tabLTC.Text = "LTC Patient";
			tabLTC.UseVisualStyleBackColor = true;
			cmbPickupTimeLTC.DropDownHeight = 300;
			cmbPickupTimeLTC.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbPickupTimeLTC.DropDownWidth = 200;
			cmbPickupTimeLTC.FormattingEnabled = true;
			cmbPickupTimeLTC.IntegralHeight = false;
			cmbPickupTimeLTC.Items.AddRange(new object[] { "firstRange", "secondRange", "customRange" });
			cmbPickupTimeLTC.Location = new Point(390, 636);
			cmbPickupTimeLTC.Name = "cmbPickupTimeLTC";
			cmbPickupTimeLTC.Size = new Size(182, 21);
			cmbPickupTimeLTC.TabIndex = 767564995;
			cmbPickupTimeLTC.Enter += new EventHandler(obj_KeyDown_Enter);
			cmbPickupTimeLTC.Leave += new EventHandler(obj_KeyDown_Leave);
			linkLabel2.AutoSize = true;
			linkLabel2.Location = new Point(970, 640);
			linkLabel2.Name = "linkLabel2";
			linkLabel2.Size = new Size(209, 13);
			linkLabel2.TabIndex = 767564991;
			linkLabel2.TabStop = true;
			linkLabel2.Text = "Double click on rx to open rx on edit mode.";
			label4.AutoSize = true;
			label4.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label4.Location = new Point(285, 640);
			label4.Name = "label4";
			label4.Size = new Size(88, 14);
			label4.TabIndex = 767564994;
			label4.Text = "PickUp Time ID";
			btnSendToMedzoomerLTC.DialogResult = DialogResult.Cancel;
			btnSendToMedzoomerLTC.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnSendToMedzoomerLTC.Location = new Point(749, 633);
			btnSendToMedzoomerLTC.Name = "btnSendToMedzoomerLTC";
			btnSendToMedzoomerLTC.Size = new Size(198, 27);
			btnSendToMedzoomerLTC.TabIndex = 767564990;
			btnSendToMedzoomerLTC.TabStop = false;
			btnSendToMedzoomerLTC.Text = "&Send To Medzoomer";
			btnSendToMedzoomerLTC.UseVisualStyleBackColor = false;
			btnSendToMedzoomerLTC.Click += new EventHandler(btnSendToMedzoomerLTC_Click);
			btnSendToMedzoomerLTC.Enter += new EventHandler(btnReport_Enter);
			btnSendToMedzoomerLTC.Leave += new EventHandler(btnReport_Leave);
			btnSendToMedzoomerLTC.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnSendToMedzoomerLTC.MouseLeave += new EventHandler(btnReport_MouseLeave);
			button4.Font = new Font("Arial", 10f);
			button4.Location = new Point(147, 633);
			button4.Name = "button4";
			button4.Size = new Size(118, 26);
			button4.TabIndex = 767564993;
			button4.Text = "&Unselect All";
			button4.UseVisualStyleBackColor = true;
			button4.Click += new EventHandler(button4_Click);
			button4.Enter += new EventHandler(btnReport_Enter);
			button4.Leave += new EventHandler(btnReport_Leave);
			button4.MouseEnter += new EventHandler(btnReport_MouseEnter);
			button4.MouseLeave += new EventHandler(btnReport_MouseLeave);
			button5.Font = new Font("Arial", 10f);
			button5.Location = new Point(47, 633);
			button5.Name = "button5";
			button5.Size = new Size(91, 26);
			button5.TabIndex = 767564992;
			button5.Text = "&Select All";
			button5.UseVisualStyleBackColor = true;
			button5.Click += new EventHandler(button5_Click);
			button5.Enter += new EventHandler(btnReport_Enter);
			button5.Leave += new EventHandler(btnReport_Leave);
			button5.MouseEnter += new EventHandler(btnReport_MouseEnter);
			button5.MouseLeave += new EventHandler(btnReport_MouseLeave);
			dgvDisplayPrintLTC.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvDisplayPrintLTC.ColumnHeadersVisible = false;
			dgvDisplayPrintLTC.Location = new Point(1, 1);
			dgvDisplayPrintLTC.Name = "dgvDisplayPrintLTC";
			dgvDisplayPrintLTC.Size = new Size(1395, 629);
			dgvDisplayPrintLTC.TabIndex = 3;
			dgvDisplayPrintLTC.TabStop = false;
			dgvDisplayPrintLTC.CellClick += new DataGridViewCellEventHandler(dgvDisplayPrintLTC_CellClick);
			dgvDisplayPrintLTC.CellDoubleClick += new DataGridViewCellEventHandler(dgvDisplayPrintLTC_CellDoubleClick);
			tabTrack.BorderStyle = BorderStyle.FixedSingle;
			tabTrack.Controls.Add(panel3);
			tabTrack.Location = new Point(4, 22);
			tabTrack.Name = "tabTrack";
			tabTrack.Padding = new System.Windows.Forms.Padding(3);
			tabTrack.Size = new Size(1412, 698);
			tabTrack.TabIndex = 1;
			tabTrack.Text = "Sent Q  ( 0 )";
			tabTrack.UseVisualStyleBackColor = true;
			panel3.BorderStyle = BorderStyle.FixedSingle;
			panel3.Controls.Add(btnDeliveryStatus);
			panel3.Controls.Add(btnUnselect);
			panel3.Controls.Add(btnSelectAll);
			panel3.Controls.Add(btnSearch);
			panel3.Controls.Add(label17);
			panel3.Controls.Add(txtOrderID);
			panel3.Controls.Add(btnVoid);
			panel3.Controls.Add(dgvTrackOrder);
			panel3.Location = new Point(-1, -1);
			panel3.Name = "panel3";
			panel3.Size = new Size(1412, 698);
			panel3.TabIndex = 0;
			btnDeliveryStatus.DialogResult = DialogResult.Cancel;
			btnDeliveryStatus.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnDeliveryStatus.Location = new Point(856, 665);
			btnDeliveryStatus.Name = "btnDeliveryStatus";
			btnDeliveryStatus.Size = new Size(290, 27);
			btnDeliveryStatus.TabIndex = 26372;
			btnDeliveryStatus.TabStop = false;
			btnDeliveryStatus.Text = "&Update Delivery Status && Signature";
			btnDeliveryStatus.UseVisualStyleBackColor = false;
			btnDeliveryStatus.Click += new EventHandler(btnDeliveryStatus_Click);
			btnDeliveryStatus.Enter += new EventHandler(btnReport_Enter);
			btnDeliveryStatus.Leave += new EventHandler(btnReport_Leave);
			btnDeliveryStatus.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnDeliveryStatus.MouseLeave += new EventHandler(btnReport_MouseLeave);
			btnUnselect.Font = new Font("Arial", 10f);
			btnUnselect.Location = new Point(656, 665);
			btnUnselect.Name = "btnUnselect";
			btnUnselect.Size = new Size(105, 26);
			btnUnselect.TabIndex = 26371;
			btnUnselect.Text = "&Unselect All";
			btnUnselect.UseVisualStyleBackColor = true;
			btnUnselect.Click += new EventHandler(btnUnselect_Click);
			btnUnselect.Enter += new EventHandler(btnReport_Enter);
			btnUnselect.Leave += new EventHandler(btnReport_Leave);
			btnUnselect.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnUnselect.MouseLeave += new EventHandler(btnReport_MouseLeave);
			btnSelectAll.Font = new Font("Arial", 10f);
			btnSelectAll.Location = new Point(560, 665);
			btnSelectAll.Name = "btnSelectAll";
			btnSelectAll.Size = new Size(91, 26);
			btnSelectAll.TabIndex = 26370;
			btnSelectAll.Text = "&Select All";
			btnSelectAll.UseVisualStyleBackColor = true;
			btnSelectAll.Click += new EventHandler(btnSelectAll_Click);
			btnSelectAll.Enter += new EventHandler(btnReport_Enter);
			btnSelectAll.Leave += new EventHandler(btnReport_Leave);
			btnSelectAll.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnSelectAll.MouseLeave += new EventHandler(btnReport_MouseLeave);
			btnSearch.DialogResult = DialogResult.Cancel;
			btnSearch.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnSearch.Location = new Point(478, 665);
			btnSearch.Name = "btnSearch";
			btnSearch.Size = new Size(77, 27);
			btnSearch.TabIndex = 26367;
			btnSearch.TabStop = false;
			btnSearch.Text = "&Search";
			btnSearch.UseVisualStyleBackColor = false;
			btnSearch.Click += new EventHandler(btnSearch_Click);
			btnSearch.Enter += new EventHandler(btnReport_Enter);
			btnSearch.Leave += new EventHandler(btnReport_Leave);
			btnSearch.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnSearch.MouseLeave += new EventHandler(btnReport_MouseLeave);
			label17.AutoSize = true;
			label17.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			label17.ForeColor = Color.MidnightBlue;
			label17.Location = new Point(265, 671);
			label17.Name = "label17";
			label17.Size = new Size(51, 15);
			label17.TabIndex = 26366;
			label17.Text = "OrderID";
			txtOrderID.BackColor = Color.White;
			txtOrderID.BorderStyle = BorderStyle.FixedSingle;
			txtOrderID.CharacterCasing = CharacterCasing.Upper;
			txtOrderID.ForeColor = SystemColors.ActiveCaptionText;
			txtOrderID.Location = new Point(324, 668);
			txtOrderID.Name = "txtOrderID";
			txtOrderID.Size = new Size(149, 20);
			txtOrderID.TabIndex = 26365;
			txtOrderID.TabStop = false;
			txtOrderID.Enter += new EventHandler(obj_KeyDown_Enter);
			txtOrderID.KeyPress += new KeyPressEventHandler(txtOrderID_KeyPress);
			txtOrderID.Leave += new EventHandler(obj_KeyDown_Leave);
			btnVoid.DialogResult = DialogResult.Cancel;
			btnVoid.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnVoid.Location = new Point(766, 665);
			btnVoid.Name = "btnVoid";
			btnVoid.Size = new Size(84, 27);
			btnVoid.TabIndex = 10;
			btnVoid.TabStop = false;
			btnVoid.Text = "&Void";
			btnVoid.UseVisualStyleBackColor = false;
			btnVoid.Click += new EventHandler(btnVoid_Click);
			btnVoid.Enter += new EventHandler(btnReport_Enter);
			btnVoid.Leave += new EventHandler(btnReport_Leave);
			btnVoid.MouseEnter += new EventHandler(btnReport_MouseEnter);
			btnVoid.MouseLeave += new EventHandler(btnReport_MouseLeave);
			dgvTrackOrder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvTrackOrder.ColumnHeadersVisible = false;
			dgvTrackOrder.Location = new Point(1, 1);
			dgvTrackOrder.Name = "dgvTrackOrder";
			dgvTrackOrder.Size = new Size(1408, 661);
			dgvTrackOrder.TabIndex = 9;
			dgvTrackOrder.TabStop = false;
			dgvTrackOrder.CellClick += new DataGridViewCellEventHandler(dgvTrackOrder_CellClick);
			dgvTrackOrder.CellDoubleClick += new DataGridViewCellEventHandler(dgvTrackOrder_CellDoubleClick);
			dgvTrackOrder.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgvTrackOrder_ColumnHeaderMouseClick);
			chkcanPackageBeLeftLTC.AutoSize = true;
			chkcanPackageBeLeftLTC.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			chkcanPackageBeLeftLTC.Location = new Point(578, 638);
			chkcanPackageBeLeftLTC.Name = "chkcanPackageBeLeftLTC";
			chkcanPackageBeLeftLTC.Size = new Size(139, 18);
			chkcanPackageBeLeftLTC.TabIndex = 767564996;
			chkcanPackageBeLeftLTC.Text = "Contactless Delivery";
			chkcanPackageBeLeftLTC.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btnCancel;
			ClientSize = new Size(1428, 768);
			Controls.Add(panel1);
			Controls.Add(grpDetails);
			Name = "Medzoomer";
			Text = "ShippingOrderQ";
			Load += new EventHandler(ShippingOrderQ_Load);
			grpDetails.ResumeLayout(false);
			grpDetails.PerformLayout();
			((ISupportInitialize)dgvSearch).EndInit();
			panel1.ResumeLayout(false);
			tabControl1.ResumeLayout(false);
			tabReady.ResumeLayout(false);
			panel2.ResumeLayout(false);
			tabControl2.ResumeLayout(false);
			tabRetail.ResumeLayout(false);
			tabRetail.PerformLayout();
			((ISupportInitialize)dgvDisplayPrint).EndInit();
			tabLTC.ResumeLayout(false);
			tabLTC.PerformLayout();
			((ISupportInitialize)dgvDisplayPrintLTC).EndInit();
			tabTrack.ResumeLayout(false);
			panel3.ResumeLayout(false);
			panel3.PerformLayout();
			((ISupportInitialize)dgvTrackOrder).EndInit();
			ResumeLayout(false);
		}
	}
}
