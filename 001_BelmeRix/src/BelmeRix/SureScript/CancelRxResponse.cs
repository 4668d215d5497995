/*
 * A borderless dialog for answering a CancelRx message. The caller fills the public ChangeID,
 * RxID, To, RelatesToMessageID and OrderNumber fields before showing the form, and they are passed
 * unchanged to RefillRequest.SendCancelRxResponse. On load, both combo boxes are rebound to small
 * hard-coded DataTables in place of their designer item lists. The user picks a response type,
 * plus a reason code when that type is Denied, and may add a note. The send button validates these
 * choices, sends them, and closes the dialog only when the send reports success. The focus and
 * hover handlers only restyle the control or button involved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using System.Data;
using GARLADOR.BLL;
using GARLADOR.HLSeven;
using GARLADOR.Utils;
using static GARLADOR.Validation;
using BelmeRix.SureScript;

namespace BelmeRix.SureScript
{
    public partial class CancelRxResponse : Form
    {
        #region Variables
        /// <summary>
        /// Scratch array shared by both focus handlers; each call overwrites it with the result of
        /// a name lookup.
        /// </summary>
        Control[] Allctrls = null;
        public string ChangeID = "0";
        public string RxID = "";
        public string To = "";        
        public string RelatesToMessageID = "";
        public string OrderNumber = "";
        #endregion

        public CancelRxResponse()
        {
            Tag = true;
            InitializeComponent();
        }

        
        #region ControlEvents
        /// <summary>
        /// Keyboard focus on a button gets the same highlight as the mouse hovering over it.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            btnPrintLog_MouseEnter(sender, e);
        }
        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            btnPrintLog_MouseLeave(sender, e);
        }
        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Leaving a button restores its normal look according to its current Enabled state, so a
        /// disabled button stays shown as disabled.
        /// </summary>
        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Finds the control by name, searching nested children too, and recolors only the
            // first match; if nothing matches, nothing changes.
            Allctrls = Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)(sender)).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        /// <summary>
        /// Builds the response type list before the reason list, so the reason list is bound by the
        /// time the user can first change the response type.
        /// </summary>
        private void CancelRxResponse_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                fillResponseType();
                // Rebinds the reason list after fillResponseType, because binding the response
                // type can already raise SelectedIndexChanged, which rebuilds the reason list and
                // may disable it.
                fillcmbReasonCode(true);
                cmbResponseType.SelectedIndex = 0;
                cmbResponseType.Focus();
                cmbResponseType.SelectAll();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                // Logs the failing class and method with pharmacy and application details, then
                // shows the message; focus is still restored in the finally block.
                Errorlog.WriteError("CancelRxResponse", "CancelRxResponse_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                cmbResponseType.Focus();
                cmbResponseType.SelectAll();
            }

        }

        /// <summary>
        /// Appends one Code/Description row and accepts it, so the table holds no pending changes.
        /// Any failure is swallowed and the same table comes back without the row.
        /// </summary>
        private DataTable addrw(string Code, string Description, DataTable dt)
        {
            try
            {
                DataRow row = dt.NewRow();
                row["Code"] = Code;
                row["Description"] = Description;
                dt.Rows.Add(row);
                dt.AcceptChanges();
            }
            catch
            {
            }
            return dt;
        }
        private void fillResponseType()
        {

            try
            {
                DataTable dt;
                // The always-false 1=2 filter returns no rows but gives an empty table with Code
                // and Description columns to fill by hand. If null comes back, the combo keeps its
                // designer items.
                dt = DB.GetData("select Code,Description from ss_master where 1=2");
                if (dt != null)
                {
                    // Row order sets the indexes used elsewhere: 0 is the placeholder, 1 is
                    // Approved and 2 is Denied, which is the index the send and selection handlers
                    // test for.
                    dt = addrw("0", "Select Response Type", dt);
                    dt = addrw("Approved", "Approved", dt);
                    dt = addrw("Denied", "Denied", dt);
                    cmbResponseType.DataSource = dt;
                    cmbResponseType.ValueMember = "Code";
                    cmbResponseType.DisplayMember = "Description";
                    cmbResponseType.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }
        private void fillcmbReasonCode(bool isDenied)
        {
            try
            {
                DataTable dt;
                // Same empty-schema query as fillResponseType; index 0 is again a placeholder with
                // code "0".
                dt = DB.GetData("select Code,Description from ss_master where 1=2");
                if (dt != null)
                {
                    dt = addrw("0", "Select Reason Code", dt);
                    // True gives the denial codes AA through BE; false gives the GM through GU
                    // codes. Both lists start with the placeholder row.
                    if (isDenied)
                    {
                        dt = addrw("AA", "AA - Patient unknown to the provider", dt);
                        dt = addrw("AB", "AB - Patient never under providr care", dt);
                        dt = addrw("AC", "AC - Patient no longer under provider", dt);
                        dt = addrw("AE", "AE - Medication never prescribed for patient", dt);
                        dt = addrw("AL", "AL - Change not appropriate", dt);
                        dt = addrw("AM", "AM - Patient needs appointment", dt);
                        dt = addrw("AN", "AN - Prescriber not associated with this practice or location", dt);
                        dt = addrw("AO", "AO - No attempt will be made to obtain Prior Authorization", dt);
                        dt = addrw("AP", "AP - Request already responded to by other means", dt);
                        dt = addrw("BE", "BE - NH Review", dt);
                    }
                    else
                    {
                        dt = addrw("GM", "GM - Active Registration Status ", dt);
                        dt = addrw("GN", "GN - In-Active License with prescriptive authority based on state/federal regulations", dt);
                        dt = addrw("GP", "GP - Active with Prescriptive Authority – prescribed product class", dt);
                        dt = addrw("GQ", "GQ - Active with Prescriptive Authority – Prescriber Type", dt);
                        dt = addrw("GR", "GR - Active with Prescriptive Authority – Supervising Prescriber Type", dt);
                        dt = addrw("GS", "GS - Registered", dt);
                        dt = addrw("GT", "GT - Enrolled/Re-Enrolled", dt);
                        dt = addrw("GU", "GU - Assigned", dt);
                    }

                    cmbReasonCode.DataSource = dt;
                    cmbReasonCode.ValueMember = "Code";
                    cmbReasonCode.DisplayMember = "Description";
                    cmbReasonCode.SelectedIndex = 0;
                }

            }
            catch
            {
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "Select Response Type" placeholder; a negative index (nothing
                // selected) is rejected the same way.
                if (!(cmbResponseType.SelectedIndex > 0))
                {
                    v.MsgBox("Invalid Response Type");
                    cmbResponseType.Focus();
                    cmbResponseType.SelectAll();
                    return;
                }
                // A reason code is required only for Denied (index 2); the other types skip this
                // check.
                if (cmbResponseType.SelectedIndex == 2)
                {
                    if (!(cmbReasonCode.SelectedIndex > 0))
                    {
                        v.MsgBox("Invalid Reason Code");
                        cmbReasonCode.Focus();
                        cmbReasonCode.SelectAll();
                        return;
                    }
                }
                Cursor.Current = Cursors.WaitCursor;
                RefillRequest obj = new RefillRequest();

                if (cmbResponseType.SelectedIndex == 2)
                {
                    // For Denied, the selected reason's Code column value, such as "AA", is passed
                    // along with the trimmed note. The form closes only when the send returns
                    // true, so after a failure the user can retry with the same entries.
                    if (obj.SendCancelRxResponse(ChangeID, RxID, To, RelatesToMessageID, OrderNumber, cmbResponseType.SelectedValue.ToString().Trim(), cmbReasonCode.SelectedValue.ToString().Trim(), "", txtNotes.Text.Trim()) == true)
                    {
                        this.Close();
                    }
                }
                else
                {
                    // Types other than Denied send an empty reason code; SelectedValue here is the
                    // Code column, such as "Approved".
                    if (obj.SendCancelRxResponse(ChangeID, RxID, To, RelatesToMessageID, OrderNumber, cmbResponseType.SelectedValue.ToString().Trim(), "", txtNotes.Text.Trim(), "") == true)
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CancelRxResponse", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Runs after both success and failure; if the form was just closed, this only
                // touches a form that is already closing.
                btnPrint.Focus();
                btnPrint.Select();
            }

        }

        /// <summary>
        /// Each change of response type refills the reason list from scratch, which resets its
        /// selection to the placeholder.
        /// </summary>
        private void cmbResponseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbReasonCode.Enabled = true;
            if (cmbResponseType.SelectedIndex == 2)
            {
                fillcmbReasonCode(true);
            }
            else
            {
                // For any type but Denied, the list is refilled and then disabled, so it shows
                // only the placeholder and its value is not sent.
                fillcmbReasonCode(true);
                cmbReasonCode.Enabled = false;
            }
        }
    }
}
