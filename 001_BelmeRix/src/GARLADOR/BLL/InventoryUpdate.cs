using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class InventoryUpdate
    {
        public string VendorID { get; set; }
        public string DrugName { get; set; }
        public string DrugNDC { get; set; }
        public string Perticular { get; set; }
        public string InvoiceNO { get; set; }
        public string QtyDebited { get; set; }
        public long RecordID { get; set; }
        public string AcqCost { get; set; }
        public string CreatedBy { get; set; }
        public string IsEditMode { get; set; }
        public string IsDelete { get; set; }
        public string InventoryType { get; set; }

        public DataSet GetAllRecordNorcotic(string p1)
        {
            return Sp.Set("GetAllRecordNorcotic", "@P1", p1);
        }

        public DataTable GetIDInventory(long p1)
        {
            return Sp.Table("GetIDInventory", "@P1", p1);
        }

        public void ReturnInventory(InventoryUpdate inventoryUpdate)
        {
            Sp.Save("ReturnInventory", inventoryUpdate);
        }
    }
}
