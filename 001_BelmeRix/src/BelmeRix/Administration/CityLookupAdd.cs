/*
 * Adds or edits one CityLookUp row holding zip, city and state. On load the state list is filled
 * from rx_master rows of type 'state' behind a "-- Select --" entry whose value is "0", and then,
 * if RecordID names a record, that row's values are read into the fields. Save checks the fields
 * and then runs an update or an insert depending on RecordID, sets success and closes the form. A
 * caller sets RecordID before showing the form and can read success afterwards.
 */
#region NameSpaces

using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;
using GARLADOR.BLL;

#endregion

namespace BelmeRix.Administration
{
    public partial class CityLookupAdd : Form
    {
        #region Variable
        /// <summary>
        /// Holds the result of the last Find, shared by the combo Enter and Leave handlers.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Becomes true only after a save completes without an exception.
        /// </summary>
        public bool success = false;
        /// <summary>
        /// Empty or "0" means a new record is inserted; any other value is loaded on open and
        /// updated on save.
        /// </summary>
        public string RecordID = "0";
        #endregion

        #region Constructors
        public CityLookupAdd()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion

        #region Events Handler
        #region Common Events
        private void cmb_Enter(object sender, EventArgs e)
        {
            // Searches child controls too, because the combo sits inside pnl____add rather than
            // directly on the form.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmb_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void btnSave_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing to a button highlights it the same
            // way the mouse does.
            this.btnSave_MouseEnter(sender, e);
        }

        private void btnSave_Leave(object sender, EventArgs e)
        {
            this.btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look by passing its current Enabled state back to
            // EnabledButton.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region KeyPress Events

        private void txtCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key ('\r') moves focus onward; any other key is handled normally.
            if (e.KeyChar != '\r') return;
            cmbState.Focus(); cmbState.SelectAll();
        }

        private void cmbState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') return;
            txtZip.Focus(); txtZip.SelectAll();
        }

        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r') return;
            // Enter in Zip moves focus to Save without clicking it.
            btnSearch.Focus(); btnSearch.Select();
        }
        #endregion

        private void CityLookupAdd_Load(object sender, EventArgs e)
        {
            // The state list must be loaded first, because GetCityLookupData selects the stored
            // state by value.
            LoadStateDropDown();
            GetCityLookupData();
            txtCity.Focus(); txtCity.SelectAll();
        }
        #endregion

        #region User-Defined Function

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal; for example, O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        private void LoadStateDropDown()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // StateID is the row's recordid, and StateName joins the code and the description
                // with " - ".
                DataTable dtlist = DB.GetData("select m1.recordid StateID,m1.code + ' - ' + m1.description StateName from rx_master m1 where [type]='state' order by m1.code");
                if (dtlist != null)
                {
                    // The placeholder row goes at index 0 with ID "0", and Save rejects any
                    // SelectedIndex of 0 or less.
                    DataRow DR = dtlist.NewRow();
                    DR["StateName"] = "-- Select --";
                    DR["StateID"] = "0";
                    dtlist.Rows.InsertAt(DR, 0);
                    // Marks the inserted placeholder row as unchanged.
                    dtlist.AcceptChanges();

                    cmbState.DataSource = dtlist;
                    cmbState.ValueMember = "StateID";
                    cmbState.DisplayMember = "StateName";
                    cmbState.SelectedIndex = 0;
                }                
            }
            catch (Exception) { }
            // The cursor is reset after the try block, so it is restored even when a failure is
            // swallowed by the empty catch.
            Cursor.Current = Cursors.Arrow;
        }

        private void GetCityLookupData()
        {
            try
            {
                // Fields are cleared first, so a new record opens blank.
                txtCity.Text = ""; cmbState.SelectedIndex = 0; txtZip.Text = "";
                if (RecordID.Trim() != "" && RecordID.Trim() != "0")
                {
                    DataTable dt = DB.GetData("select * from CityLookUp where Recordid='" + SqlText(RecordID.Trim()) + "'");
                    if (dt.Rows.Count > 0)
                    {
                        txtZip.Text = dt.Rows[0]["zip"].ToString().Trim();
                        txtCity.Text = dt.Rows[0]["city"].ToString().Trim();
                        // The stored state value is matched against StateID; if setting it throws,
                        // the placeholder is selected instead.
                        try { cmbState.SelectedValue = dt.Rows[0]["state"].ToString().Trim(); }
                        catch (Exception) { cmbState.SelectedIndex = 0; }
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtCity.Text.Trim() == "") { v.MsgBox("Invalid City"); txtCity.Focus(); txtCity.SelectAll(); return; }
                if (cmbState.SelectedIndex <= 0) { v.MsgBox("Invalid State"); cmbState.Focus(); cmbState.SelectAll(); return; }
                if (txtZip.Text.Trim() == "") { v.MsgBox("Invalid Zip"); txtZip.Focus(); txtZip.SelectAll(); return; }
                // A non-empty zip must also pass ClsGeneral.IsNumeric.
                if (!ClsGeneral.IsNumeric(txtZip.Text.Trim())) { v.MsgBox("Invalid Zip"); txtZip.Focus(); txtZip.SelectAll(); return; }

                if (RecordID.Trim() != "" && RecordID.Trim() != "0")
                {
                    // City is saved in upper case, and state is saved as the selected StateID, not
                    // its display text.
                    DB.GetData("update CityLookUp set zip='" + SqlText(txtZip.Text.Trim()) + "',city='" + SqlText(txtCity.Text.ToUpper().Trim()) + "',state='" + SqlText(cmbState.SelectedValue.ToString().Trim()) + "' where RecordID='" + SqlText(RecordID.Trim()) + "'");
                    v.MsgBox("City Master Updated successfully.");
                }
                else
                {
                    DB.GetData("insert into CityLookUp(zip,city,state) values('" + SqlText(txtZip.Text.Trim()) + "','" + SqlText(txtCity.Text.ToUpper().Trim()) + "','" + SqlText(cmbState.SelectedValue.ToString().Trim()) + "')");
                    v.MsgBox("City Master Saved successfully.");
                }

                // Reached only when the database call did not throw; on failure the message is
                // shown and the form stays open.
                success = true;
                this.Close();
            }
            catch (Exception ex) { v.MsgBox(ex.Message); txtCity.Focus(); txtCity.SelectAll(); }
        }
    }
}
