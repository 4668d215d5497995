/*
 * Adds one row to Rx_ToDoList for the Rx in RxID. On load it fills the action list from the active
 * Rx_ToDoAction rows and shows the Rx's print number. Save then checks that an action is chosen,
 * writes the action, note, day and logged-in user, and closes the form. RxID must be set before
 * the form loads, because both load and save convert it to a number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// Puts an Rx on the to-do list (Rx_ToDoList, which the To Do List Q shows): an action of
    /// Rx_ToDoAction, the day to do it and a note. PatientID is the Rx's patient ("0" when the
    /// caller has none at hand).
    /// </summary>
    public partial class ToDoListPopup : Form
    {
        public string PatientID = "0";
        public string RxID = "";

        public ToDoListPopup()
        {
            InitializeComponent();
        }

        private void ToDoListPopup_Load(object sender, EventArgs e)
        {
            try
            {
                // DisplayMember and ValueMember are set first so the list binds to ActionName and
                // RecordID as soon as DataSource is set. In a drop-down list, a non-empty source
                // leaves its first action selected.
                cmbAction.DisplayMember = "ActionName";
                cmbAction.ValueMember = "RecordID";
                cmbAction.DataSource = DB.GetData("select RecordID, ActionName from Rx_ToDoAction where Active = 1 order by ActionName");
                SqlCommand cmd = new SqlCommand("select RxPrintID from RX_Process where RecordID = @RxID");
                // An empty or non-numeric RxID makes Convert.ToInt64 throw here, and the catch
                // only shows the message, so lblRx stays blank.
                cmd.Parameters.Add("@RxID", SqlDbType.BigInt).Value = Convert.ToInt64(RxID);
                lblRx.Text = "Rx# " + ClsGeneral.GetDataField(DB.GetData(cmd), "RxPrintID", 0);
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is null when no active action was loaded into the list.
                if (cmbAction.SelectedValue == null)
                {
                    Validation.v.MsgBox("Please select the action..!!");
                    return;
                }
                SqlCommand cmd = new SqlCommand("insert into Rx_ToDoList (RxID, ActionID, Note, ToBeProcessDate, CreatedBy, CreatedDate) values (@RxID, @ActionID, @Note, @Date, @UserID, getdate())");
                cmd.Parameters.Add("@RxID", SqlDbType.BigInt).Value = Convert.ToInt64(RxID);
                cmd.Parameters.Add("@ActionID", SqlDbType.BigInt).Value = Convert.ToInt64(cmbAction.SelectedValue);
                cmd.Parameters.Add("@Note", SqlDbType.VarChar).Value = txtNote.Text.Trim().ToUpper();
                // Only the day is stored; the picker's time of day is dropped.
                cmd.Parameters.Add("@Date", SqlDbType.DateTime).Value = dtpDate.Value.Date;
                cmd.Parameters.Add("@UserID", SqlDbType.VarChar).Value = GlobalVariables.UserRID;
                DB.GetData(cmd);
                // The form closes only after the insert succeeds; on an error the message is
                // logged and shown, and the form stays open with the entries kept.
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ToDoListPopup", "btnSave_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
