/*
 * A Windows Forms screen for maintaining sig codes. Each sig holds a name, a quantity per day, a
 * sig info text, a PRN flag, up to six time slots and an optional nursing home. Two panels share
 * one spot: grpAddNew is the entry form and grpHeader is the search grid; add, editmode and
 * setdata show the form, and display shows the grid. Searches fill the shared DtTrans table, which
 * backs dgvList, and rowindex points at the DtTrans row being edited. openmode chooses between add
 * (1) and edit (2) when saving. Every save deletes the matching old rows first, then calls save(),
 * which packs the slots into one comma-separated string for Rxprocessdurcodes.AddSigInfo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Drawing;

namespace GARLADOR
{
    /// <summary>
    /// The entry form and the designer fields live in this one class, so the slot combo boxes named
    /// in save and setdata are the ones built in InitializeComponent.
    /// </summary>
    public class Rx_Sig : Form
    {
        #region Declaration
        /// <summary>
        /// Shared business object. The remove and edit-save paths set SigName and NHID on it before
        /// DeleteAllSig, and save() replaces it with a new instance on every call.
        /// </summary>
        GARLADOR.BLL.Rxprocessdurcodes objRxprocessdurcodes = new Rxprocessdurcodes();
        GARLADOR.Validation objValidation = new Validation();
        /// <summary>
        /// Scratch array refilled by the focus and hover handlers; it holds nothing between events.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Its OnKeyPress is attached to txtDay in add(), and each add() call attaches it once
        /// more.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Rows come from the search queries with columns SNo, SigID, Sig Name, Days, SigInfo, PRN,
        /// Timing, NHID and LTC. rowindex is a row position in this table, and -1 means no record
        /// is loaded.
        /// </summary>
        DataTable DtTrans = null; int rowindex = -1;
        /// <summary>
        /// Flag holds the rights string checked in CheckUserRights. SigNameEdit holds the name of
        /// the record last loaded by setdata, and edit saves delete by that name, so renaming a sig
        /// removes the old entry.
        /// </summary>
        public string Flag = ""; public string SigNameEdit = "";
        /// <summary>
        /// When true, add() keeps whatever is already in txtSigName. Each save and remove path sets
        /// it back to false.
        /// </summary>
        public bool fromrx = false;
        /// <summary>
        /// 1 means add mode (set by add) and 2 means edit mode (set by editmode). Any other value
        /// makes the save buttons show "No Record Added".
        /// </summary>
        int openmode = 1;
        /// <summary>
        /// Comma-joined names of the columns that PrintReport1 hid for printing;
        /// printDocument1_EndPrint shows them again.
        /// </summary>
        string AllVisibleColumns = "";
        #endregion

        #region FormEvents
        /// <summary>
        /// Checks rights before building any controls. When access is denied, InitializeComponent
        /// never runs and Close is called, so the form never gets its child controls. Tag keeps the
        /// boolean result.
        /// </summary>
        public Rx_Sig()
        {
            try
            {
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_Sig", "Rx_Sig", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Returns true only for the "FullAccess" and "ReadOnly" results of the rights lookup. Any
        /// other result, or any exception, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("430");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    // Disabling the form disables every child added later as well, so a read-only
                    // user can see the screen but cannot use its controls.
                    if (Flag == "ReadOnly") { this.Enabled = false; }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_Sig", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Wired to both Enter and MouseEnter on many inputs. It finds the sender again by name
        /// across all nested controls and highlights the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter, restoring the normal back colour of the first control
        /// with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Wires keys, fills both nursing home lists and starts in add mode. If the global Sig_2
        /// holds a name, it loads the exact match into edit mode. Any error here is swallowed.
        /// </summary>
        private void Rx_Sig_Load(object sender, EventArgs e)
        {
            try
            {
                // Keystrokes reach txtDay's inner textBox1, so the Enter-moves-to-PRN handler goes
                // on the inner box, and its width is matched to the outer control.
                this.txtDay.textBox1.KeyPress += new KeyPressEventHandler(this.txtDay_KeyPress);
                txtDay.textBox1.Width = txtDay.Width;
                FillNursingCombo(cmbNursingHome);
                FillNursingCombo(cmbNHSearch);
                add();

                if (GlobalData.GlobalVariables.Sig_2.Trim() != "")
                {
                    // Unions global sigs from mSig, which get a blank NHID and LTC, with nursing
                    // home sigs from Rx_NHSigMaster joined to their nursing home name. SNo numbers
                    // the rows by name from 1. Single quotes in the name are doubled for the
                    // literal.
                    DtTrans = DB.GetData(@"select Row_Number() over(order by [Sig Name]) as 'SNo',* from ( Select ID as 'SigID',SigKey as 'Sig Name',Days,SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing','' NHID,'' LTC from mSig union  Select  Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID ) aa where [Sig Name] = '" + GlobalData.GlobalVariables.Sig_2.Trim().Replace("'", "''") + "' order by aa.[Sig Name] ");                   
                    
                    if (DtTrans.Rows.Count>0)
                    {
                        // Loads the first row with that exact name; editmode passes rowindex 0 to
                        // setdata and switches to edit mode.
                        rowindex = 0;
                        editmode();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Binds a combo to the active nursing homes ordered by name. A "Select" row with id "0" is
        /// put at index 0 so that index 0 always means no nursing home.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb)
        {
            try
            {
                DataTable dtnh = DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]=1 order by Nursing_HomeName");

                DataRow drnh;
                // If the lookup returns null, the combo still gets a one-row table holding only
                // the "Select" entry.
                if (dtnh != null)
                {
                    drnh = dtnh.NewRow();
                    dtnh.Rows.InsertAt(drnh, 0);
                    // The placeholder id "0" is what save() stores as NHID when no nursing home is
                    // chosen, and setdata treats "0" as no nursing home.
                    dtnh.Rows[0][0] = "0"; dtnh.Rows[0][1] = "Select";
                    dtnh.AcceptChanges();

                    cmb.DataSource = dtnh;
                    cmb.DisplayMember = "Nursing_HomeName";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dtst = null; dtst = new DataTable();
                    DataColumn dc1 = new DataColumn(); DataColumn dc2 = new DataColumn();
                    dtst.Columns.Add(dc1); dtst.Columns.Add(dc2);

                    drnh = dtst.NewRow();
                    dtst.Rows.InsertAt(drnh, 0);
                    dtst.Rows[0][0] = "0"; dtst.Rows[0][1] = "Select";
                    dtst.AcceptChanges();

                    cmb.DataSource = dtst;
                }
                // Every path leaves the combo on the placeholder, so searches and saves start with
                // no nursing home.
                cmb.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Patient", "FillNursingCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region ActionEvents
        /// <summary>
        /// Puts the form in add mode: openmode 1, no current row, days "0", default slots and the
        /// entry panel shown. The finally block runs even after an error. When Sig_2 is set, it
        /// scans the grid rows and loads the first matching row's DtTrans data without leaving add
        /// mode.
        /// </summary>
        public void add()
        {
            try
            {
                openmode = 1;
                rowindex = -1;
                grpAddNew.Visible = true;
                grpHeader.Visible = false;
                txtDay.textBox1.Text = "0";
                dgvList.ReadOnly = false;
                // This goes on the outer txtDay control, not its inner textBox1 where the Enter
                // handler from Load sits.
                txtDay.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                // When fromrx is true, a name already placed in txtSigName by the caller is kept.
                if (fromrx == false)
                    txtSigName.Text = "";
                LoadSettingSig();
                // All buttons but EDIT are enabled; EDIT stays disabled because no record is
                // loaded yet.
                ClsGeneral.EnabledButton(new Button[5] { btnAdd, btnSave, btnDisplay, btnCancel,btnRemove },true);
                ClsGeneral.EnabledButton(new Button[1] { btnClear},false);
                ClsGeneral.SelectedButton(btnAdd);
                txtSigName.Focus(); txtSigName.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "Rx_Sig_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // During Load this runs before DtTrans is filled and bound, so the loop only finds
                // rows when dgvList is already bound.
                if (GlobalData.GlobalVariables.Sig_2 != null && GlobalData.GlobalVariables.Sig_2 != "")
                {
                    foreach (DataGridViewRow DGVRow in dgvList.Rows)
                    {
                        // Match is trimmed and case-insensitive, and the first matching grid row
                        // wins. Its index is then used as a DtTrans row position in setdata.
                        if (DGVRow.Cells["Sig Name"].Value.ToString().Trim().ToUpper() == GlobalData.GlobalVariables.Sig_2.Trim().ToUpper())
                        {
                            setdata(DGVRow.Index);
                            break;
                        }
                    }
                }
                txtSigName.Focus(); txtSigName.Select();
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            add();
        }
        /// <summary>
        /// The EDIT button reloads the row at rowindex and switches to edit mode. With rowindex -1,
        /// setdata does nothing, but openmode still becomes 2.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                editmode();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnClear_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Deletes the loaded sig and removes its row from DtTrans. With no row loaded but a table
        /// present, it only clears the fields; with no table at all, it asks the user to select a
        /// sig first.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                fromrx = false;
                if (rowindex >= 0)
                {
                    // The name comes from the loaded row, and NHID comes from the combo, which
                    // setdata set from that row's NHID (or "0").
                    objRxprocessdurcodes.SigName = DtTrans.Rows[rowindex]["Sig Name"].ToString();
                    objRxprocessdurcodes.NHID = cmbNursingHome.SelectedValue.ToString().Trim();
                    objRxprocessdurcodes.DeleteAllSig(objRxprocessdurcodes);
                    // The mSig delete is keyed on the trimmed name in the text box when it is
                    // non-empty, which may differ from the row's name if the user edited it.
                    // Otherwise the row's own name is used.
                    if (txtSigName.Text.Trim() != "")
                        DB.GetData("delete from mSig where ltrim(rtrim(SigKey))='" + txtSigName.Text.Trim().Replace("'", "''") + "'");
                    else
                        DB.GetData("delete from mSig where ltrim(rtrim(SigKey))='" + DtTrans.Rows[rowindex]["Sig Name"].ToString().Trim().Replace("'", "''") + "'");
                    // rowindex becomes -1 afterwards, so a second DELETE press does nothing until
                    // another row is loaded.
                    DtTrans.Rows.RemoveAt(rowindex);
                    rowindex = -1;
                }
                if (DtTrans != null)
                {
                    // Renumbers SNo from 1 after a removal; removing row 2 of 4 leaves 1, 2, 3.
                    for (int i = 0; i < DtTrans.Rows.Count; i++)
                    {
                        DtTrans.Rows[i]["SNo"] = (i + 1).ToString();
                    }
                    DtTrans.AcceptChanges();
                    // Clearing DataSource before rebinding makes the grid rebuild its columns, so
                    // setgrid runs again to reapply the widths, headers and hidden columns.
                    dgvList.DataSource = null; dgvList.DataSource = DtTrans;
                    setgrid();
                    txtSigName.Text = ""; txtDay.textBox1.Text = "0"; txtSigInfo.Text = "";
                    LoadSettingSig();
                    txtSigName.Focus();
                }
                else
                {
                    Validation.v.MsgBox("Please select SIG first");
                    txtSigName.Text = ""; txtDay.textBox1.Text = "0"; txtSigInfo.Text = "";
                    LoadSettingSig();
                    txtSigName.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnRemove_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void dgvList_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "dgvList_CellClick_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads the row at rowindex into the fields, then sets openmode 2 so the save buttons
        /// replace the existing record. It also shows and enables every action button and
        /// highlights EDIT.
        /// </summary>
        private void editmode()
        {
            setdata(rowindex);
            txtSigName.Focus();txtSigName.SelectAll();
            btnAdd.Enabled = true;
            openmode = 2;
            btnClear.Visible = true;
            btnSave.Visible = true;
            btnRemove.Visible = true;
            btnCancel.Visible = true;
            btnClear.Enabled = true;
            btnSave.Enabled = true;
            btnRemove.Enabled = true;
            btnCancel.Enabled = true;
            ClsGeneral.EnabledButton(new Button[] { btnAdd, btnClear, btnDisplay, btnSave, btnRemove, btnCancel }, true);
            ClsGeneral.SelectedButton(btnClear);
        }
        /// <summary>
        /// Copies one DtTrans row into the controls and makes it the current row. It first resets
        /// all slots to their defaults, so any slot missing from the stored timing string keeps its
        /// default. A negative index changes nothing.
        /// </summary>
        private void setdata(int index)
        {
            if (index >= 0)
            {
                LoadSettingSig();
                rowindex = index;
                grpAddNew.Visible = true;
                grpHeader.Visible = false;
                txtSigName.Text = DtTrans.Rows[index]["Sig Name"].ToString();
                txtDay.textBox1.Text = DtTrans.Rows[index]["Days"].ToString();
                txtSigInfo.Text = DtTrans.Rows[index]["SigInfo"].ToString();
                // Keeps the name as loaded; the edit saves delete by this value even if the name
                // box is changed.
                SigNameEdit = DtTrans.Rows[index]["Sig Name"].ToString();

                // Global sigs carry an empty NHID and fail the numeric test, and "0" is the
                // placeholder, so both fall back to index 0.
                if (ClsGeneral.IsNumeric(DtTrans.Rows[index]["NHID"].ToString()) && DtTrans.Rows[index]["NHID"].ToString().Trim() != "0")
                {
                    cmbNursingHome.SelectedValue = DtTrans.Rows[index]["NHID"].ToString();
                }
                else
                {
                    cmbNursingHome.SelectedIndex = 0;
                }


                // The queries turn isprn into "Y" or "N"; only "y" in any case checks PRN.
                if (DtTrans.Rows[index]["PRN"].ToString().Trim().ToLower() == "y")
                {
                    chkIsPRN.Checked = true;
                }
                else
                {
                    chkIsPRN.Checked = false;
                }
       
                // The timing string is split on commas, and piece i fills cmbTime i and cmbShift
                // i. Empty pieces keep their position, so ",8:00 PM,,,," fills only slot 2. A
                // piece with a space gives time and shift; a piece without one gives the time with
                // AM.
                if (DtTrans.Rows[index]["Timing"].ToString().Trim() != "")
                {
                    string[] Timings = DtTrans.Rows[index]["Timing"].ToString().Trim().Split(',');
                    if (Timings.Length > 0)
                    {
                        int i=1;
                        foreach (string timing in Timings)
                        {
                            if(timing.Replace(",","") != "")
                            {
                                string[] s = timing.Split(' ');
                                if (s.Length > 1)
                                {
                                   
                                    ((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text = s[0].ToString();
                                    ((ComboBox)this.Controls.Find("cmbShift" + i, true)[0]).Text = s[1].ToString();
                                }
                                else if (s.Length > 0)
                                {
                                    ((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text = s[0].ToString();
                                    ((ComboBox)this.Controls.Find("cmbShift" + i, true)[0]).Text = "AM";
                                }
                                else
                                {
                                    ((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text = "Select";
                                    ((ComboBox)this.Controls.Find("cmbShift" + i, true)[0]).Text = "AM";
                                }
                            }
                            else
                            {
                                ((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text = "Select";
                            }
                            // The slot number advances for empty pieces too, keeping slots aligned
                            // with positions. save() always writes exactly six positions.
                            i=i+1;
                        }
                    }
                }
                txtSigName.Focus(); txtSigName.SelectAll();
            }
        }
        /// <summary>
        /// Resets the slots to their defaults. Every time is "Select" (item 0), slots 1, 2 and 6
        /// are AM (item 0), slots 3 to 5 are PM (item 1), and PRN is unchecked. Errors are ignored.
        /// </summary>
        private void LoadSettingSig()
        {
        try{
                cmbShift1.SelectedIndex = 0;
                cmbShift2.SelectedIndex = 0;
                cmbShift3.SelectedIndex = 1;
                cmbShift4.SelectedIndex = 1;
                cmbSHift5.SelectedIndex = 1;
                cmbShift6.SelectedIndex = 0;
                cmbTime1.SelectedIndex = 0; cmbTime2.SelectedIndex = 0;
                cmbTime3.SelectedIndex = 0; cmbTime4.SelectedIndex = 0;
                cmbTime5.SelectedIndex = 0; cmbTime6.SelectedIndex = 0;
                chkIsPRN.Checked = false;
            }
            catch { }
        }
        /// <summary>
        /// Checks the fields in order and stops at the first failure, focusing that field. The name
        /// must be non-empty and contain no + or ;, days must be numeric, and sig info must be
        /// non-empty.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                fromrx = false;
                if (txtSigName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Sig Code.");
                    txtSigName.Focus(); txtSigName.SelectAll();
                    return;
                }
                if (txtSigName.Text.Contains("+") || txtSigName.Text.Contains(";"))
                {
                   Validation.v.MsgBox(" + or ; sign not allowed in sig code.");
                    txtSigName.Focus(); txtSigName.SelectAll();
                    return;
                }

                if (!ClsGeneral.IsNumeric(txtDay.textBox1.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Days.");
                    txtDay.textBox1.Focus(); txtDay.textBox1.SelectAll();
                    return;
                }

                if (txtSigInfo.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Sig Info.");
                    txtSigInfo.Focus(); txtSigInfo.SelectAll();
                    return;
                }
                // Add mode deletes any global mSig row with the same trimmed name before saving,
                // so saving an existing name replaces it. The form is then cleared for the next
                // entry.
                if (openmode == 1)
                {
                    if (txtSigName.Text != "" && txtSigInfo.Text != "")
                    {
                        DB.GetData("delete from mSig where ltrim(rtrim(SigKey))='" + txtSigName.Text.Trim().Replace("'", "''") + "'");
                        save(txtSigName.Text.Trim(), txtSigInfo.Text.Trim(), txtDay.textBox1.Text.Trim());
                        Validation.v.MsgBox("Sig Info Saved Successfully");
                         txtSigName.Text = ""; txtDay.textBox1.Text = "0"; txtSigInfo.Text = "";
                         LoadSettingSig();

                        // This empties the days box that was just set to "0", so after an add save
                        // it is left blank.
                        txtDay.textBox1.Clear();
                        txtSigName.Focus();
                    }
                }
                else if (openmode == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string signame = ""; string sigday; string siginfo = "";
                    signame = txtSigName.Text.Trim();
                    siginfo = txtSigInfo.Text.Trim();
                    sigday = txtDay.textBox1.Text.Trim();

                    objRxprocessdurcodes.SigName = SigNameEdit;
                    objRxprocessdurcodes.NHID = cmbNursingHome.SelectedValue.ToString().Trim();
                    objRxprocessdurcodes.DeleteAllSig(objRxprocessdurcodes);
                    DB.GetData("delete from mSig where ltrim(rtrim(SigKey))='" + signame.Replace("'", "''") + "'");
                    save(signame, siginfo, sigday);
                    LoadSettingSig();
                    Validation.v.MsgBox("Sig Info updated successfully.");
                    display();
                }
                else
                {
                    Validation.v.MsgBox("No Record Added");
                    txtSigName.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnSave_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Hides SigID and NHID, fixes the column widths, shows Days as "Qty Per Day" with a blank
        /// SNo header, and moves focus to the sequence box used for row lookup.
        /// </summary>
        private void setgrid()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, false, "Days", "SNo,Sig Name,PRN");
                dgvList.Columns["SigID"].Visible = false;
                dgvList.Columns["NHID"].Visible = false;
                dgvList.Columns["Sig Name"].Width = 80;
                dgvList.Columns["Days"].Width = 100;
                dgvList.Columns["SNo"].Width =40;
                dgvList.Columns["Days"].HeaderText = "Qty Per Day";
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["PRN"].Width = 40;
                dgvList.Columns["Timing"].Width = 100;
                txtSNo.Focus();txtSNo.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "setgrid", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Reads PRN, the six slots and the nursing home from the form, not from the arguments. It
        /// builds the values and hands them to AddSigInfo on a new business object; errors are
        /// reported rather than thrown.
        /// </summary>
        public void save(string signame, string siginfo, string sigday)
        {
            try
            {
                string isprn = "0";
                if (chkIsPRN.Checked)
                {
                    isprn = "1";
                }
                else
                {
                    isprn = "0";
                }

                string timings = "";

                // Each slot adds "," plus "time shift", or just "," when its time is "Select" (any
                // case). With slot 1 at 8:00 AM and slot 3 at 2:00 PM the result is ",8:00
                // AM,,2:00 PM,,,".
                for (int i = 1; i <= 6; i++)
                {
                    if (((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text.ToString().ToLower() != "Select".ToLower())
                    {
                        timings = timings + "," + ((ComboBox)this.Controls.Find("cmbTime" + i, true)[0]).Text + " " + ((ComboBox)this.Controls.Find("cmbShift" + i, true)[0]).Text.ToString();
                    }
                    else
                    {
                        timings = timings + ",";
                    }
                }
                int ind = 0;
                ind = timings.IndexOf(",");
                // Every slot adds a leading comma, so the string always starts with one. Removing
                // it leaves six positions, for example "8:00 AM,,2:00 PM,,,", which setdata splits
                // back into slots 1 to 6.
                if (ind == 0)
                {
                    timings = timings.Remove(0, 1);
                }


                // A new instance replaces the shared field, so later DeleteAllSig calls on the
                // field use this object unless they set SigName and NHID again.
                objRxprocessdurcodes = new Rxprocessdurcodes();
                objRxprocessdurcodes.SigName = signame;
                objRxprocessdurcodes.SigInfo = siginfo;
                objRxprocessdurcodes.SigDay = sigday;
                objRxprocessdurcodes.IsPRN = isprn.Trim();
                objRxprocessdurcodes.Timings = timings.Trim();
                // "0" when the combo is on the placeholder row.
                objRxprocessdurcodes.NHID = cmbNursingHome.SelectedValue.ToString().Trim();
                objRxprocessdurcodes.AddSigInfo(objRxprocessdurcodes);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Leave(object sender, EventArgs e)
        {
            try
            {
                
                txtSigName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnSave_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnRemove_Leave(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Calls DeleteAllSig with whatever the shared object holds, then re-saves every grid row
        /// through save(). Because save() takes PRN, slots and nursing home from the form, each row
        /// is written with the form's current values for those. The cursor is restored in finally.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    objRxprocessdurcodes.DeleteAllSig(objRxprocessdurcodes);
                    if (dgvList.Rows.Count > 0)
                    {
                        string signame = ""; string sigday; string siginfo = "";
                        for (int i = 0; i < dgvList.Rows.Count; i++)
                        {
                            signame = dgvList.Rows[i].Cells["Sig Name"].Value.ToString();
                            sigday = dgvList.Rows[i].Cells["Days"].Value.ToString();
                            siginfo = dgvList.Rows[i].Cells["SigInfo"].Value.ToString();
                            save(signame, siginfo, sigday);
                        }
                        Validation.v.MsgBox("Sig Info Saved...!!");
                    }
                    else
                    {
                        Validation.v.MsgBox("No Record Addedd");
                        txtSigName.Focus();
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("GARLADOR.Rx_Sig", "button2_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Lets only digits and control keys into the sequence box. On Enter it validates the
        /// number against the grid's row count, then opens the row whose SNo equals the searched
        /// value. The grid row index is used as the DtTrans position, and openmode is left as it
        /// was.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                if (dgvList.Controls.Count > 0 && dgvList.Visible == true)
                {
                    // Search_SNo checks the typed number against this row count;
                    // ClsGeneral.SearchSNo then holds the value to match.
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow row in dgvList.Rows)
                        {
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                btnClear.Enabled = true; btnSave.Enabled = true;
                                ClsGeneral.EnabledButton(new Button[2] { btnClear, btnSave }, true);
                                ClsGeneral.SelectedButton(btnClear);
                                setdata(row.Index);
                                rowindex = row.Index;
                                txtSigName.Focus(); txtSigName.SelectAll();
                                grpAddNew.Visible = true;
                                btnClear.Visible = true;
                                btnSave.Visible = true;
                                btnRemove.Visible = true;
                                btnCancel.Visible = true;

                                btnClear.Enabled = true;
                                btnSave.Enabled = true;
                                btnRemove.Enabled = true;
                                btnCancel.Enabled = true;


                            ClsGeneral.EnabledButton(new Button[] { btnAdd, btnClear, btnDisplay, btnSave, btnRemove, btnCancel }, true);
                            ClsGeneral.SelectedButton(btnClear);
                                // Hides the sequence box and its label after a row is opened.
                                txtSNo.Visible = false; label1.Visible = false;
                                ClsGeneral.EnabledButton(new Button[1] { btnSave }, true);
                            }
                        }
                    }
                    txtSigName.Focus(); txtSigName.SelectAll();
                }
                else
                {
                    // When the grid is hidden or has no child controls, focus simply returns to
                    // the sequence box.
                    txtSNo.Focus(); txtSNo.SelectAll();
                }
            }
        }
        private void btnRemove_Enter(object sender, EventArgs e)
        {
        }
        private void btnRemove_Leave_1(object sender, EventArgs e)
        {
        }
        private void btnRemove_MouseEnter(object sender, EventArgs e)
        {
        }
        private void btnRemove_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers so that tabbing onto a button looks the
        /// same as hovering over it.
        /// </summary>
        private void btnClear_Enter(object sender, EventArgs e)
        {
            btnClear_MouseEnter(sender, e);
        }
        private void btnClear_Leave(object sender, EventArgs e)
        {
            btnClear_MouseLeave(sender, e);
        }
        /// <summary>
        /// Highlights the hovered button.
        /// </summary>
        private void btnClear_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Re-applies the button's own enabled state through EnabledButton, which restores its
        /// normal look after a hover or focus highlight.
        /// </summary>
        private void btnClear_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            display();
        }
        /// <summary>
        /// Switches to the grid panel and unbinds the grid, so the list stays empty until a search
        /// or Display All. It also clears the current row and puts focus in the sig search box.
        /// </summary>
        public void display() 
        {

            Cursor.Current = Cursors.WaitCursor;
            rowindex = -1;
            grpHeader.Visible = true;
            grpAddNew.Visible = false;
         ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
         ClsGeneral.EnabledButton(new Button[1] { btnClear }, false);
         ClsGeneral.SelectedButton(btnDisplay);
         dgvList.DataSource = null;
         txtSig.Focus(); txtSig.SelectAll();
        }
        /// <summary>
        /// Exports the grid under the name "SigInfoReport" using the progress bar, and confirms
        /// only when ExportReport returns true. It is also wired to the button's Enter event, so
        /// moving focus onto the button runs the export.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (dgvList.Rows.Count > 0)
                    {
                        if (ClsGeneral.ExportReport(dgvList, "SigInfoReport", progressBar1))
                        {
                            Validation.v.MsgBox("Report Exported Successfully..!!");
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.ToString());
                    Errorlog.WriteError("Sig Info Report", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Enter moves through the entry form in this order: name, days, PRN, sig info, then time
        /// and shift for slots 1 to 6, the nursing home, and finally SAVE.
        /// </summary>
        private void txtSigName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { txtDay.Focus(); txtDay.Select(); }
        }
        private void txtDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { chkIsPRN.Focus(); chkIsPRN.Select(); }
        }
        private void txtSigInfo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbTime1.Focus(); cmbTime1.Select(); }
        }
        #endregion

        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void Rx_Sig_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }
        /// <summary>
        /// A double-clicked row opens in edit mode. A header double-click gives row -1, so no data
        /// loads but openmode still becomes 2.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowindex = e.RowIndex;
                editmode();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "dgvList_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Runs the same union query as Load without a name filter. When it returns no rows,
        /// DtTrans is replaced but the grid keeps its previous binding.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                DtTrans = DB.GetData(@"select Row_Number() over(order by [Sig Name]) as 'SNo',* from ( Select ID as 'SigID',SigKey as 'Sig Name',Days,SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing','' NHID,'' LTC from mSig union  Select  Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID ) aa order by aa.[Sig Name] ");
                if (DtTrans.Rows.Count > 0)
                {
                    dgvList.DataSource = DtTrans;
                    setgrid();
                    txtSNo.Focus(); txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    txtSig.Focus(); txtSig.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnDisplayAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            
        }

        /// <summary>
        /// With a nursing home chosen, searches only that home's sigs, by name fragment when one is
        /// typed. Without one, a name fragment is required and searches both global and nursing
        /// home sigs; an empty box just refocuses it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbNHSearch.SelectedIndex >0)
                {
                     if (txtSig.Text.Trim() != "")
                     {
                         // NHID comes from the combo's value member; the name fragment has its
                         // single quotes doubled and is matched anywhere in SigCode.
                         DtTrans = DB.GetData("Select Row_Number() over(order by SigCode) as 'SNo',Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID where NHID ='" + cmbNHSearch.SelectedValue.ToString().Trim() + "' and SigCode like '%" + txtSig.Text.Replace("'", "''") + "%' order by SigCode ");
                        
                     }
                     else
                     {
                         DtTrans = DB.GetData("Select Row_Number() over(order by SigCode) as 'SNo', Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID where NHID ='" + cmbNHSearch.SelectedValue.ToString().Trim() + "' order by SigCode ");
                        
                     }
                }
                else
                {
                    if (txtSig.Text != "")
                    {
                        DtTrans = DB.GetData(@"select Row_Number() over(order by [Sig Name]) as 'SNo',* from ( Select ID as 'SigID',SigKey as 'Sig Name',Days,SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing','' NHID,'' LTC from mSig union  Select  Rx_NHSigMaster.RecordID as 'SigID',SigCode as 'Sig Name',Days,SigInfo SigInfo,case isnull(isprn,0) when 1 then 'Y' else 'N' end as 'PRN', isnull(timings,'') as 'Timing',NHID,isnull(nh.Nursing_HomeName,'') as 'LTC' from Rx_NHSigMaster left outer join rx_nursinghome nh on nh.Recordid=Rx_NHSigMaster.NHID ) aa where [Sig Name] like '%" + txtSig.Text.Replace("'", "''") + "%' order by aa.[Sig Name] ");                   
                 }
                    else
                    {
                        txtSig.Focus(); txtSig.SelectAll();
                        return;
                    }
                }
                // Results are bound only when rows are found, and the grid layout is reapplied to
                // the new columns.
                if (DtTrans.Rows.Count > 0)
                {
                    dgvList.DataSource = DtTrans;
                    setgrid();
                    txtSNo.Focus(); txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    txtSig.Focus(); txtSig.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnDisplayAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void txtSig_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the sig box moves to Search without running it.
            if (e.KeyChar == '\r') { btnSearch.Focus(); btnSearch.Select(); }
        }

        private void btnCancel1_Click(object sender, EventArgs e)
        {
             this.Close();
        }
        /// <summary>
        /// Lets the user pick up to 8 grid columns in PrintSelectPopup. An empty selection stops
        /// printing; otherwise PrintReport1 previews only the chosen columns.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                PrintSelectPopup pr = new PrintSelectPopup();
                pr.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(pr);
                pr.maxcolallowed = 8;
                pr.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(pr);
                if (pr.selectedcolumns == "")
                    return;

                try
                {
                    PrintReport1(pr.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
        }
        /// <summary>
        /// After printing, shows the columns again whose names appear in the comma-joined
        /// AllVisibleColumns text (a substring test), undoing what PrintReport1 hid.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn dc in dgvList.Columns)
            {
                if (dgvList.Columns[dc.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvList.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// DrawDataGridView draws one page and reports whether rows remain. Setting HasMorePages
        /// makes the print document raise PrintPage again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool morePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePagesToPrint)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Hides each visible column whose name is not found in the selection text and records it
        /// in AllVisibleColumns. It then sets up landscape printing titled "Sig Code Info" and
        /// shows a 1000 by 600 preview at zoom 1. The hidden columns stay hidden until EndPrint.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvList.Columns)
                {
                    if (dgvList.Columns[dc.Name].Visible == true)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvList.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }
                ClsGeneral.DgvPrintingLandScape(dgvList, printDocument1, "Sig Code Info", true);

                PrintPreviewDialog pV = new PrintPreviewDialog();
                pV.Document = printDocument1; pV.Width = 1000; pV.Height = 600; pV.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(pV);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated to ClsGeneral; errors are ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        /// <summary>
        /// Enter on PRN moves to sig info.
        /// </summary>
        private void chkIsPRN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { txtSigInfo.Focus(); txtSigInfo.SelectAll(); }
         }

        /// <summary>
        /// Enter on slot 1 time moves to slot 1 shift.
        /// </summary>
        private void cmbTime1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbShift1.Focus(); cmbShift1.Select(); }
        }

        /// <summary>
        /// Enter on slot 1 shift moves to slot 2 time.
        /// </summary>
        private void cmbShift1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbTime2.Focus(); cmbTime2.Select(); }
        }

        private void cmbTime2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbShift2.Focus(); cmbShift2.Select(); }
        }

        /// <summary>
        /// Each shift box hands focus to the next slot's time box.
        /// </summary>
        private void cmbShift2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbTime3.Focus(); cmbTime3.Select(); }
        }

        private void cmbTime3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbShift3.Focus(); cmbShift3.Select(); }
        }

        private void cmbShift3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbTime4.Focus(); cmbTime4.Select(); }
        }

        private void cmbTime4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbShift4.Focus(); cmbShift4.Select(); }
        }

        private void cmbShift4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbTime5.Focus(); cmbTime5.Select(); }
        }

        private void cmbTime5_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Goes to the shift box named cmbSHift5, with that capital H.
            if (e.KeyChar == '\r') { cmbSHift5.Focus(); cmbSHift5.Select(); }
        }

        private void cmbSHift5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbTime6.Focus(); cmbTime6.Select(); }
        }

        private void cmbTime6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbShift6.Focus(); cmbShift6.Select(); }
        }

        /// <summary>
        /// After the last slot, Enter moves to the nursing home.
        /// </summary>
        private void cmbShift6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { cmbNursingHome.Focus(); cmbNursingHome.Select(); }
         
        }

        /// <summary>
        /// Enter on the nursing home moves to SAVE.
        /// </summary>
        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { btnSave.Focus(); btnSave.Select(); }
        }
    
    
        /// <summary>
        /// Runs the same checks and the same delete-then-save steps as btnSave_Click, but closes
        /// the form after a successful add or update instead of staying open.
        /// </summary>
        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                fromrx = false;
                if (txtSigName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Sig Code.");
                    txtSigName.Focus(); txtSigName.SelectAll();
                    return;
                }
                if (txtSigName.Text.Contains("+") || txtSigName.Text.Contains(";"))
                {
                   Validation.v.MsgBox(" + or ; sign not allowed in sig code.");
                    txtSigName.Focus(); txtSigName.SelectAll();
                    return;
                }

                if (!ClsGeneral.IsNumeric(txtDay.textBox1.Text.Trim()))
                {
                    Validation.v.MsgBox("Invalid Days.");
                    txtDay.textBox1.Focus(); txtDay.textBox1.SelectAll();
                    return;
                }

                if (txtSigInfo.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Sig Info.");
                    txtSigInfo.Focus(); txtSigInfo.SelectAll();
                    return;
                }
                // Same as add mode in btnSave_Click: any global row with this name is replaced,
                // then the form closes.
                if (openmode == 1)
                {
                    if (txtSigName.Text != "" && txtSigInfo.Text != "")
                    {
                        DB.GetData("delete  from  mSig where ltrim(rtrim(SigKey))='" + txtSigName.Text.Trim().Replace("'", "''") + "'");
                        save(txtSigName.Text.Trim(), txtSigInfo.Text.Trim(), txtDay.textBox1.Text.Trim());
                        Validation.v.MsgBox("Sig Info Saved Successfully");
                        txtSigName.Text = ""; txtDay.textBox1.Text = "0"; txtSigInfo.Text = "";
                        LoadSettingSig();
                        Close();
                        return;
                    }
                }
                else if (openmode == 2)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string signame = ""; string sigday; string siginfo = "";
                    signame = txtSigName.Text.Trim();
                    siginfo = txtSigInfo.Text.Trim();
                    sigday = txtDay.textBox1.Text.Trim();

                    objRxprocessdurcodes.SigName = SigNameEdit;
                    objRxprocessdurcodes.NHID = cmbNursingHome.SelectedValue.ToString().Trim();
                    objRxprocessdurcodes.DeleteAllSig(objRxprocessdurcodes);
                    DB.GetData("delete  from  mSig where ltrim(rtrim(SigKey))='" + txtSigName.Text.Trim().Replace("'", "''") + "'");
                    save(signame, siginfo, sigday);
                    LoadSettingSig();
                    Validation.v.MsgBox("Sig Info updated successfully.");
                    Close();
                    return;
                }
                else
                {
                    Validation.v.MsgBox("No Record Added");
                    txtSigName.Focus();
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Rx_Sig", "btnSave_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
 
        #region Designer 
        private System.Windows.Forms.Panel grpAddNew;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblSigInfo;
        private System.Windows.Forms.TextBox txtSigInfo;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.Label lblSigName;
        /// <summary>
        /// Custom numeric control; its inner textBox1 holds the days text read and written
        /// throughout this class.
        /// </summary>
        private GARLADOR.Controls.NumGARLADORCtrl txtDay;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDisplay;
        /// <summary>
        /// Occupies the same location and size as grpAddNew; the code toggles the Visible property
        /// of the two panels to switch between grid and entry form.
        /// </summary>
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.TextBox txtSigName;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnCancel1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSig;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        public System.Windows.Forms.ComboBox cmbShift6;
        /// <summary>
        /// Controls.Find matches names without regard to case, so the "cmbShift" + 5 lookups in
        /// save and setdata still find this combo.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbSHift5;
        public System.Windows.Forms.ComboBox cmbTime6;
        public System.Windows.Forms.ComboBox cmbTime5;
        public System.Windows.Forms.ComboBox cmbShift4;
        public System.Windows.Forms.ComboBox cmbTime4;
        public System.Windows.Forms.ComboBox cmbShift3;
        public System.Windows.Forms.ComboBox cmbTime3;
        public System.Windows.Forms.ComboBox cmbShift2;
        public System.Windows.Forms.ComboBox cmbTime2;
        public System.Windows.Forms.ComboBox cmbShift1;
        /// <summary>
        /// The six time/shift pairs are found by name in save and setdata, so the names cmbTime1 to
        /// cmbTime6 and cmbShift1 to cmbShift6 must stay in step with those lookups.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbTime1;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.CheckBox chkIsPRN;
        /// <summary>
        /// Bound by FillNursingCombo; its SelectedValue supplies NHID for saves and deletes.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label lblPNurshingHome;
        private System.Windows.Forms.ComboBox cmbNHSearch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSaveExit;
        /// <summary>
        /// Holds the tooltip so it is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the top bar with ADD, EDIT and DISPLAY, the entry panel and the grid panel. Time
        /// combos list "Select" followed by half-hour times from 12:00 to 11:30, and shift combos
        /// list AM then PM, which is why index 0 and 1 mean AM and PM in LoadSettingSig.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpAddNew = new System.Windows.Forms.Panel();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblPNurshingHome = new System.Windows.Forms.Label();
            this.chkIsPRN = new System.Windows.Forms.CheckBox();
            this.cmbShift6 = new System.Windows.Forms.ComboBox();
            this.cmbSHift5 = new System.Windows.Forms.ComboBox();
            this.cmbTime6 = new System.Windows.Forms.ComboBox();
            this.cmbTime5 = new System.Windows.Forms.ComboBox();
            this.cmbShift4 = new System.Windows.Forms.ComboBox();
            this.cmbTime4 = new System.Windows.Forms.ComboBox();
            this.cmbShift3 = new System.Windows.Forms.ComboBox();
            this.cmbTime3 = new System.Windows.Forms.ComboBox();
            this.cmbShift2 = new System.Windows.Forms.ComboBox();
            this.cmbTime2 = new System.Windows.Forms.ComboBox();
            this.cmbShift1 = new System.Windows.Forms.ComboBox();
            this.cmbTime1 = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtDay = new GARLADOR.Controls.NumGARLADORCtrl();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.txtSigName = new System.Windows.Forms.TextBox();
            this.lblSigInfo = new System.Windows.Forms.Label();
            this.txtSigInfo = new System.Windows.Forms.TextBox();
            this.lblDay = new System.Windows.Forms.Label();
            this.lblSigName = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbNHSearch = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSig = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpAddNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpHeader.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAddNew
            // 
            this.grpAddNew.Controls.Add(this.btnSaveExit);
            this.grpAddNew.Controls.Add(this.cmbNursingHome);
            this.grpAddNew.Controls.Add(this.lblPNurshingHome);
            this.grpAddNew.Controls.Add(this.chkIsPRN);
            this.grpAddNew.Controls.Add(this.cmbShift6);
            this.grpAddNew.Controls.Add(this.cmbSHift5);
            this.grpAddNew.Controls.Add(this.cmbTime6);
            this.grpAddNew.Controls.Add(this.cmbTime5);
            this.grpAddNew.Controls.Add(this.cmbShift4);
            this.grpAddNew.Controls.Add(this.cmbTime4);
            this.grpAddNew.Controls.Add(this.cmbShift3);
            this.grpAddNew.Controls.Add(this.cmbTime3);
            this.grpAddNew.Controls.Add(this.cmbShift2);
            this.grpAddNew.Controls.Add(this.cmbTime2);
            this.grpAddNew.Controls.Add(this.cmbShift1);
            this.grpAddNew.Controls.Add(this.cmbTime1);
            this.grpAddNew.Controls.Add(this.label66);
            this.grpAddNew.Controls.Add(this.label65);
            this.grpAddNew.Controls.Add(this.label64);
            this.grpAddNew.Controls.Add(this.label63);
            this.grpAddNew.Controls.Add(this.label61);
            this.grpAddNew.Controls.Add(this.label60);
            this.grpAddNew.Controls.Add(this.btnCancel);
            this.grpAddNew.Controls.Add(this.txtDay);
            this.grpAddNew.Controls.Add(this.btnSave);
            this.grpAddNew.Controls.Add(this.btnRemove);
            this.grpAddNew.Controls.Add(this.txtSigName);
            this.grpAddNew.Controls.Add(this.lblSigInfo);
            this.grpAddNew.Controls.Add(this.txtSigInfo);
            this.grpAddNew.Controls.Add(this.lblDay);
            this.grpAddNew.Controls.Add(this.lblSigName);
            this.grpAddNew.ForeColor = System.Drawing.Color.SlateGray;
            this.grpAddNew.Location = new System.Drawing.Point(4, 51);
            this.grpAddNew.Margin = new System.Windows.Forms.Padding(4);
            this.grpAddNew.Name = "grpAddNew";
            this.grpAddNew.Padding = new System.Windows.Forms.Padding(4);
            this.grpAddNew.Size = new System.Drawing.Size(1436, 752);
            this.grpAddNew.TabIndex = 1;
            this.grpAddNew.Text = "Sig Info";
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSaveExit.Location = new System.Drawing.Point(631, 208);
            this.btnSaveExit.Margin = new System.Windows.Forms.Padding(4);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(109, 27);
            this.btnSaveExit.TabIndex = 17;
            this.btnSaveExit.Text = "&SAVE && Exit";
            this.toolTip1.SetToolTip(this.btnSaveExit, "Save & Exit\r\nAlt + S");
            this.btnSaveExit.UseVisualStyleBackColor = true;
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click);
            this.btnSaveExit.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnSaveExit.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnSaveExit.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnSaveExit.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 180;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(514, 167);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(305, 21);
            this.cmbNursingHome.TabIndex = 15;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNursingHome.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblPNurshingHome
            // 
            this.lblPNurshingHome.AutoSize = true;
            this.lblPNurshingHome.Location = new System.Drawing.Point(435, 171);
            this.lblPNurshingHome.Name = "lblPNurshingHome";
            this.lblPNurshingHome.Size = new System.Drawing.Size(74, 13);
            this.lblPNurshingHome.TabIndex = 767565037;
            this.lblPNurshingHome.Text = "Nursing Home";
            // 
            // chkIsPRN
            // 
            this.chkIsPRN.AutoSize = true;
            this.chkIsPRN.BackColor = System.Drawing.Color.Transparent;
            this.chkIsPRN.Location = new System.Drawing.Point(952, 29);
            this.chkIsPRN.Name = "chkIsPRN";
            this.chkIsPRN.Size = new System.Drawing.Size(49, 17);
            this.chkIsPRN.TabIndex = 767565036;
            this.chkIsPRN.Text = "PRN";
            this.chkIsPRN.UseVisualStyleBackColor = false;
            this.chkIsPRN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkIsPRN_KeyPress);
            // 
            // cmbShift6
            // 
            this.cmbShift6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift6.FormattingEnabled = true;
            this.cmbShift6.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift6.Location = new System.Drawing.Point(952, 139);
            this.cmbShift6.Name = "cmbShift6";
            this.cmbShift6.Size = new System.Drawing.Size(50, 21);
            this.cmbShift6.TabIndex = 14;
            this.cmbShift6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift6_KeyPress);
            this.cmbShift6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbShift6.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift6.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbSHift5
            // 
            this.cmbSHift5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSHift5.FormattingEnabled = true;
            this.cmbSHift5.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbSHift5.Location = new System.Drawing.Point(952, 111);
            this.cmbSHift5.Name = "cmbSHift5";
            this.cmbSHift5.Size = new System.Drawing.Size(50, 21);
            this.cmbSHift5.TabIndex = 12;
            this.cmbSHift5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSHift5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSHift5_KeyPress);
            this.cmbSHift5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSHift5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSHift5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime6
            // 
            this.cmbTime6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime6.FormattingEnabled = true;
            this.cmbTime6.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime6.Location = new System.Drawing.Point(873, 139);
            this.cmbTime6.Name = "cmbTime6";
            this.cmbTime6.Size = new System.Drawing.Size(73, 21);
            this.cmbTime6.TabIndex = 13;
            this.cmbTime6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime6_KeyPress);
            this.cmbTime6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTime6.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime6.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime5
            // 
            this.cmbTime5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime5.FormattingEnabled = true;
            this.cmbTime5.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime5.Location = new System.Drawing.Point(873, 111);
            this.cmbTime5.Name = "cmbTime5";
            this.cmbTime5.Size = new System.Drawing.Size(73, 21);
            this.cmbTime5.TabIndex = 11;
            this.cmbTime5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime5_KeyPress);
            this.cmbTime5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTime5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShift4
            // 
            this.cmbShift4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift4.FormattingEnabled = true;
            this.cmbShift4.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift4.Location = new System.Drawing.Point(769, 139);
            this.cmbShift4.Name = "cmbShift4";
            this.cmbShift4.Size = new System.Drawing.Size(50, 21);
            this.cmbShift4.TabIndex = 10;
            this.cmbShift4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift4_KeyPress);
            this.cmbShift4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbShift4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime4
            // 
            this.cmbTime4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime4.FormattingEnabled = true;
            this.cmbTime4.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime4.Location = new System.Drawing.Point(691, 139);
            this.cmbTime4.Name = "cmbTime4";
            this.cmbTime4.Size = new System.Drawing.Size(73, 21);
            this.cmbTime4.TabIndex = 9;
            this.cmbTime4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime4_KeyPress);
            this.cmbTime4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTime4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShift3
            // 
            this.cmbShift3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift3.FormattingEnabled = true;
            this.cmbShift3.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift3.Location = new System.Drawing.Point(769, 111);
            this.cmbShift3.Name = "cmbShift3";
            this.cmbShift3.Size = new System.Drawing.Size(50, 21);
            this.cmbShift3.TabIndex = 8;
            this.cmbShift3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift3_KeyPress);
            this.cmbShift3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbShift3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime3
            // 
            this.cmbTime3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime3.FormattingEnabled = true;
            this.cmbTime3.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime3.Location = new System.Drawing.Point(691, 111);
            this.cmbTime3.Name = "cmbTime3";
            this.cmbTime3.Size = new System.Drawing.Size(73, 21);
            this.cmbTime3.TabIndex = 7;
            this.cmbTime3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime3_KeyPress);
            this.cmbTime3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTime3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShift2
            // 
            this.cmbShift2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift2.FormattingEnabled = true;
            this.cmbShift2.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift2.Location = new System.Drawing.Point(591, 139);
            this.cmbShift2.Name = "cmbShift2";
            this.cmbShift2.Size = new System.Drawing.Size(50, 21);
            this.cmbShift2.TabIndex = 6;
            this.cmbShift2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift2_KeyPress);
            this.cmbShift2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbShift2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime2
            // 
            this.cmbTime2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime2.FormattingEnabled = true;
            this.cmbTime2.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime2.Location = new System.Drawing.Point(514, 139);
            this.cmbTime2.Name = "cmbTime2";
            this.cmbTime2.Size = new System.Drawing.Size(73, 21);
            this.cmbTime2.TabIndex = 5;
            this.cmbTime2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime2_KeyPress);
            this.cmbTime2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTime2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShift1
            // 
            this.cmbShift1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift1.FormattingEnabled = true;
            this.cmbShift1.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.cmbShift1.Location = new System.Drawing.Point(591, 111);
            this.cmbShift1.Name = "cmbShift1";
            this.cmbShift1.Size = new System.Drawing.Size(50, 21);
            this.cmbShift1.TabIndex = 4;
            this.cmbShift1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbShift1_KeyPress);
            this.cmbShift1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbShift1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShift1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTime1
            // 
            this.cmbTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime1.FormattingEnabled = true;
            this.cmbTime1.Items.AddRange(new object[] {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"});
            this.cmbTime1.Location = new System.Drawing.Point(514, 111);
            this.cmbTime1.Name = "cmbTime1";
            this.cmbTime1.Size = new System.Drawing.Size(73, 21);
            this.cmbTime1.TabIndex = 3;
            this.cmbTime1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTime1_KeyPress);
            this.cmbTime1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTime1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTime1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(829, 143);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(34, 13);
            this.label66.TabIndex = 767565023;
            this.label66.Text = "Slot 6";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(648, 143);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(34, 13);
            this.label65.TabIndex = 767565022;
            this.label65.Text = "Slot 4";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(648, 115);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(34, 13);
            this.label64.TabIndex = 767565021;
            this.label64.Text = "Slot 3";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(468, 143);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(34, 13);
            this.label63.TabIndex = 767565020;
            this.label63.Text = "Slot 2";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(468, 115);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(34, 13);
            this.label61.TabIndex = 767565019;
            this.label61.Text = "Slot 1";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(829, 115);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(34, 13);
            this.label60.TabIndex = 767565018;
            this.label60.Text = "Slot 5";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(873, 208);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 27);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "&CANCEL";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button1_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // txtDay
            // 
            this.txtDay.BackColor = System.Drawing.Color.Transparent;
            this.txtDay.IsValidateFired = true;
            this.txtDay.Location = new System.Drawing.Point(850, 27);
            this.txtDay.MinValue = ((long)(0));
            this.txtDay.Name = "txtDay";
            this.txtDay.Size = new System.Drawing.Size(83, 19);
            this.txtDay.TabIndex = 1;
            this.txtDay.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDay.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Location = new System.Drawing.Point(523, 208);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 27);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "&SAVE";
            this.toolTip1.SetToolTip(this.btnSave, "Save Sig\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // btnRemove
            // 
            this.btnRemove.ForeColor = System.Drawing.Color.Black;
            this.btnRemove.Location = new System.Drawing.Point(765, 208);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(4);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(83, 27);
            this.btnRemove.TabIndex = 18;
            this.btnRemove.Text = "DELE&TE";
            this.toolTip1.SetToolTip(this.btnRemove, "Remove Sig\r\nAlt + T");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnRemove.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnRemove.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnRemove.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // txtSigName
            // 
            this.txtSigName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigName.Location = new System.Drawing.Point(514, 28);
            this.txtSigName.MaxLength = 50;
            this.txtSigName.Name = "txtSigName";
            this.txtSigName.Size = new System.Drawing.Size(255, 20);
            this.txtSigName.TabIndex = 0;
            this.txtSigName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSigName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigName_KeyPress);
            this.txtSigName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblSigInfo
            // 
            this.lblSigInfo.AutoSize = true;
            this.lblSigInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigInfo.ForeColor = System.Drawing.Color.Black;
            this.lblSigInfo.Location = new System.Drawing.Point(459, 60);
            this.lblSigInfo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSigInfo.Name = "lblSigInfo";
            this.lblSigInfo.Size = new System.Drawing.Size(43, 14);
            this.lblSigInfo.TabIndex = 10;
            this.lblSigInfo.Text = "Sig Info";
            // 
            // txtSigInfo
            // 
            this.txtSigInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigInfo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigInfo.Location = new System.Drawing.Point(514, 55);
            this.txtSigInfo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSigInfo.MaxLength = 500;
            this.txtSigInfo.Multiline = true;
            this.txtSigInfo.Name = "txtSigInfo";
            this.txtSigInfo.Size = new System.Drawing.Size(488, 49);
            this.txtSigInfo.TabIndex = 2;
            this.txtSigInfo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSigInfo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigInfo_KeyPress);
            this.txtSigInfo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDay
            // 
            this.lblDay.AutoSize = true;
            this.lblDay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDay.ForeColor = System.Drawing.Color.Black;
            this.lblDay.Location = new System.Drawing.Point(776, 30);
            this.lblDay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(65, 14);
            this.lblDay.TabIndex = 6;
            this.lblDay.Text = "Qty Per Day";
            // 
            // lblSigName
            // 
            this.lblSigName.AutoSize = true;
            this.lblSigName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSigName.ForeColor = System.Drawing.Color.Black;
            this.lblSigName.Location = new System.Drawing.Point(449, 31);
            this.lblSigName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSigName.Name = "lblSigName";
            this.lblSigName.Size = new System.Drawing.Size(52, 14);
            this.lblSigName.TabIndex = 5;
            this.lblSigName.Text = "Sig Name";
            // 
            // dgvList
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(0, 54);
            this.dgvList.Margin = new System.Windows.Forms.Padding(4);
            this.dgvList.Name = "dgvList";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Tan;
            this.dgvList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvList.Size = new System.Drawing.Size(1436, 698);
            this.dgvList.TabIndex = 10;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick_1);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(1173, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Seq";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1206, 10);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(39, 20);
            this.txtSNo.TabIndex = 5;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnDisplay
            // 
            this.btnDisplay.ForeColor = System.Drawing.Color.Black;
            this.btnDisplay.Location = new System.Drawing.Point(770, 9);
            this.btnDisplay.Margin = new System.Windows.Forms.Padding(4);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(87, 27);
            this.btnDisplay.TabIndex = 2;
            this.btnDisplay.Text = "&DISPLAY";
            this.toolTip1.SetToolTip(this.btnDisplay, "Clear All Controls\r\nAlt + R");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnClear
            // 
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(674, 9);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "&EDIT";
            this.toolTip1.SetToolTip(this.btnClear, "Clear All Controls\r\nAlt + R");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Location = new System.Drawing.Point(579, 9);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&ADD";
            this.toolTip1.SetToolTip(this.btnAdd, "Add Sig\r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnExport
            // 
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.Location = new System.Drawing.Point(1042, 7);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(61, 27);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // btnCancel1
            // 
            this.btnCancel1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel1.Location = new System.Drawing.Point(1108, 7);
            this.btnCancel1.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(64, 27);
            this.btnCancel1.TabIndex = 3;
            this.btnCancel1.Text = "Cancel";
            this.toolTip1.SetToolTip(this.btnCancel1, "Excel Export\r\nAlt + E");
            this.btnCancel1.UseVisualStyleBackColor = true;
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            this.btnCancel1.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnCancel1.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnCancel1.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnCancel1.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(826, 7);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Clear All Controls\r\nAlt + R");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.ForeColor = System.Drawing.Color.Black;
            this.btnDisplayAll.Location = new System.Drawing.Point(898, 7);
            this.btnDisplayAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(79, 27);
            this.btnDisplayAll.TabIndex = 2;
            this.btnDisplayAll.Text = "Display All";
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnClear_Enter);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnClear_Leave);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Location = new System.Drawing.Point(982, 7);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(55, 27);
            this.btnPrint.TabIndex = 26326;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnClear_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 18);
            this.label2.TabIndex = 26322;
            this.label2.Text = "SIG INFORMATION";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Controls.Add(this.cmbNHSearch);
            this.grpHeader.Controls.Add(this.btnPrint);
            this.grpHeader.Controls.Add(this.btnSearch);
            this.grpHeader.Controls.Add(this.label3);
            this.grpHeader.Controls.Add(this.txtSig);
            this.grpHeader.Controls.Add(this.dgvList);
            this.grpHeader.Controls.Add(this.btnDisplayAll);
            this.grpHeader.Controls.Add(this.btnCancel1);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.txtSNo);
            this.grpHeader.Location = new System.Drawing.Point(4, 51);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1436, 752);
            this.grpHeader.TabIndex = 26323;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(419, 14);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 13);
            this.label4.TabIndex = 767565040;
            this.label4.Text = "LTC";
            // 
            // cmbNHSearch
            // 
            this.cmbNHSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNHSearch.DropDownWidth = 180;
            this.cmbNHSearch.FormattingEnabled = true;
            this.cmbNHSearch.Location = new System.Drawing.Point(454, 10);
            this.cmbNHSearch.Name = "cmbNHSearch";
            this.cmbNHSearch.Size = new System.Drawing.Size(365, 21);
            this.cmbNHSearch.TabIndex = 767565039;
            this.cmbNHSearch.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNHSearch.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(192, 14);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 13);
            this.label3.TabIndex = 26325;
            this.label3.Text = "Sig";
            // 
            // txtSig
            // 
            this.txtSig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSig.Location = new System.Drawing.Point(218, 10);
            this.txtSig.Name = "txtSig";
            this.txtSig.Size = new System.Drawing.Size(194, 20);
            this.txtSig.TabIndex = 0;
            this.txtSig.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSig.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSig_KeyPress);
            this.txtSig.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(302, 39);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(832, 10);
            this.progressBar1.TabIndex = 15;
            this.progressBar1.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.btnDisplay);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Controls.Add(this.btnAdd);
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1436, 46);
            this.panel3.TabIndex = 26326;
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            //
            // Rx_Sig
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1442, 805);
            this.ControlBox = false;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.grpAddNew);
            this.Controls.Add(this.grpHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Rx_Sig";
            this.Load += new System.EventHandler(this.Rx_Sig_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Rx_Sig_KeyDown);
            this.grpAddNew.ResumeLayout(false);
            this.grpAddNew.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
