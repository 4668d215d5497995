/*
 * On load, sends one fixed request string through the IVR library's TransactionFunction.GetRequest
 * and shows the returned text in a message box.
 */
using System;
using System.Windows.Forms;
using IVR;

namespace BelmeRix.RxProcess
{
    public partial class IVR_TestForm : Form
    {
        public IVR_TestForm()
        {
            
                this.Tag = true;
                InitializeComponent();
          
        }

        private void IVR_TestForm_Load(object sender, EventArgs e)
        {
            string strRes = new global::IVR.TransactionFunction().GetRequest("R0400LT          01210            002                       ");
            MessageBox.Show(strRes);
        }


    }
}
