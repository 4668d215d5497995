using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL.TableManager;
using AdvancedPOS.BLL.Module;

namespace GARLADOR
{
    public class VerifyRX
    {
        /// <summary>
        /// Holds the record number as a string; "0" means no prescription is selected.
        /// </summary>
        public string RxRecordIDForVerify = "0";
    }
    public class ProductVerifyRX
    {
        /// <summary>
        /// Starts at "0", meaning no prescription awaits product verification.
        /// </summary>
        public string RxRecordIDForProductVerify = "0";
    }
}
