using System.Drawing;
using System.Windows.Forms;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class Refills
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvPatient, DGVPName;
        private SearchCombo txtPName;
        private TextBox txtSNo;
        private CheckBox chkSearchByRxID;
        private Label lblPageing;
        private ToolTip toolTip1;
        private Button btnSearch, btnDelete, BtnRefill, BtnFax, btnEdit, btnQuickRefill, btnNewRx, btnRefillReminder, button2, button3, btnCancel;

        /// <summary>The saved profiles list: the search row (patient or Rx#), its buttons and the Rx grid.</summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip1 = new ToolTip(components) { OwnerDraw = true, ToolTipTitle = "Sig Info" };
            DGVPName = new DataGridView { Name = "DGVPName", Location = new Point(60, 30), Size = new Size(900, 120) };
            txtPName = new SearchCombo { Name = "txtPName", Location = new Point(60, 6), Size = new Size(200, 20), CtrlType = "patient", DisplayMember = "PName",
                ValueMember = "RecordID", HidenMember = "RecordID,ChargeAccount", SetCtr = DGVPName };
            chkSearchByRxID = new CheckBox { Name = "chkSearchByRxID", Text = "By Rx #", Location = new Point(4, 6), Size = new Size(56, 20) };
            btnSearch = new Button { Name = "btnSearch", Text = "&Display", Location = new Point(264, 4), Size = new Size(60, 23) };
            txtSNo = new TextBox { Name = "txtSNo", Location = new Point(330, 6), Size = new Size(80, 20) };
            lblPageing = new Label { Name = "lblPageing", Location = new Point(416, 8), Size = new Size(110, 16) };
            btnDelete = new Button { Name = "btnDelete", Text = "Add", Location = new Point(530, 4), Size = new Size(55, 23) };
            BtnRefill = new Button { Name = "BtnRefill", Text = "&Refill", Location = new Point(588, 4), Size = new Size(55, 23) };
            btnQuickRefill = new Button { Name = "btnQuickRefill", Text = "&Q Ref", Location = new Point(646, 4), Size = new Size(55, 23) };
            btnNewRx = new Button { Name = "btnNewRx", Text = "&Gen Rx", Location = new Point(704, 4), Size = new Size(55, 23) };
            btnEdit = new Button { Name = "btnEdit", Text = "Edi&t", Location = new Point(762, 4), Size = new Size(55, 23) };
            BtnFax = new Button { Name = "BtnFax", Text = "Ref Req", Location = new Point(820, 4), Size = new Size(55, 23) };
            btnRefillReminder = new Button { Name = "btnRefillReminder", Text = "Ref Rem", Location = new Point(878, 4), Size = new Size(60, 23) };
            button2 = new Button { Name = "button2", Text = "Sel &All", Location = new Point(941, 4), Size = new Size(55, 23) };
            button3 = new Button { Name = "button3", Text = "&Un Sel", Location = new Point(999, 4), Size = new Size(55, 23) };
            btnCancel = new Button { Name = "btnCancel", Text = "&Cancel", Location = new Point(1057, 4), Size = new Size(60, 23) };
            dgvPatient = new DataGridView { Name = "dgvPatient", Location = new Point(4, 32), Size = new Size(1200, 560), AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, Visible = false };
            dgvPatient.CellClick += dgvPatient_CellClick;
            dgvPatient.CellMouseLeave += dgvPatient_CellMouseLeave_1;
            dgvPatient.ColumnHeaderMouseClick += dgvPatient_ColumnHeaderMouseClick;
            dgvPatient.MouseClick += dgvPatient_MouseClick;
            txtPName.TextBox1.KeyPress += txtPName_KeyPress;
            chkSearchByRxID.CheckedChanged += chkSearchByRxID_CheckedChanged;
            txtSNo.Enter += txtSNo_Enter;
            btnSearch.Click += btnSearch_Click;
            btnDelete.Click += btnAdd_Click;
            BtnRefill.Click += BtnRefill_Click;
            btnQuickRefill.Click += btnQuickRefill_Click;
            btnNewRx.Click += btnNewRx_Click;
            btnEdit.Click += btnEdit_Click_1;
            BtnFax.Click += BtnFax_Click;
            btnRefillReminder.Click += btnRefillReminder_Click;
            button2.Click += button2_Click;
            button3.Click += button3_Click;
            btnCancel.Click += btnCancel_Click;
            toolTip1.Draw += toolTip1_Draw;
            toolTip1.Popup += toolTip1_Popup;
            Controls.AddRange(new Control[] { DGVPName, txtPName, chkSearchByRxID, btnSearch, txtSNo, lblPageing, btnDelete, BtnRefill, btnQuickRefill,
                btnNewRx, btnEdit, BtnFax, btnRefillReminder, button2, button3, btnCancel, dgvPatient });
            ClientSize = new Size(1210, 600);
            Name = "Refills";
            Text = "Saved Profiles";
            Load += Refills_Load;
        }
    }
}
