using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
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

        public string InsertAudit(InventoryAudit rec)
        {
            return Sp.Save("InventoryAudit_InsertAudit", rec);
        }
    }
}
