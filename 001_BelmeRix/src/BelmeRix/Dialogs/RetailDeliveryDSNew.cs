/*
 * Declares two empty classes, one nested privately; neither constructor does any work.
 */
namespace BelmeRix.Dialogs
{
    internal class RetailDeliveryDSNew
    {
        public RetailDeliveryDSNew()
        {
        }

        /// <summary>
        /// Being private, this type can only be created from inside the enclosing class.
        /// </summary>
        private class DeliverySlipDataTable
        {
            public DeliverySlipDataTable()
            {
            }
        }
    }
}
