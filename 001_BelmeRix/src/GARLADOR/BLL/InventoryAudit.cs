using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A quantity-on-hand change of a drug, kept for the inventory audit.</summary>
    public class InventoryAudit
    {
        public string auditMode { get; set; }
        public string UserName { get; set; }
        public string UserId { get; set; }
        public string DrudName { get; set; }
        public decimal QtyinHand { get; set; }
        public decimal NewQtyInHand { get; set; }
        public string Remarks { get; set; }
        public string editRecordID { get; set; }
        public string InventoryType { get; set; }

        /// <summary>Records a change of a drug's quantity on hand; "Success" when saved.</summary>
        public string InsertAudit(InventoryAudit rec)
        {
            Sp.Insert("Rx_InventoryAudit", rec);
            return "Success";
        }
    }
}
