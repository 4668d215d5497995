using System.Windows.Forms;

namespace BelmeRix.PopUp
{
    /// <summary>The pharmacy's note to the prescriber for a refill request: Rx_Reason with its question in lblRemark.</summary>
    public class ResponseRejectedReason : GARLADOR.Rx_Reason
    {
        public Label lblRemark
        {
            get { return label1; }
        }
    }
}
