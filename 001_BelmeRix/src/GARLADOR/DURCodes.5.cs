using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    // The members the other pieces call that no piece holds: the constructor, the business objects
    // and the lookups the DUR code screen keeps, and the focus colouring of its fields.
    public partial class DURCodes : Form
    {
        private DataTable DtMaster;
        private DataTable DtRx;
        private int flag = 0;
        private Rx_COBNew frmCOB;
        private RxTransmit frmRxTransmit;
        private Master objMaster = new Master();
        private NumericTextBox objNumericTextBox = new NumericTextBox();
        private Rxdurcode objRxdurcode;
        private Rxprocessdurcodes objRxprocessdurcodes = new Rxprocessdurcodes();

        public DURCodes()
        {
            InitializeComponent();
        }

        /// <summary>After a save the Rx's saved DUR codes are shown again.</summary>
        private void GetRx()
        {
            GetDatabyRxID(txtRx.GetID, false);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronCurrentControl((Control)sender);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronControl((Control)sender);
        }
    }
}
