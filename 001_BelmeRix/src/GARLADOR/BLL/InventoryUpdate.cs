using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A stock movement of a drug (rx_inventoryupdate): receipts and returns to vendors.</summary>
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

        /// <summary>The inventory transactions of a (narcotic) drug.</summary>
        public DataSet GetAllRecordNorcotic(string drugID)
        {
            return Sp.Set("GetAllRecordNorcotic", "@DrugID", drugID);
        }

        /// <summary>One return row of rx_inventoryupdate with its drug and vendor names.</summary>
        public DataTable GetIDInventory(long recordID)
        {
            return Sp.Table("GetIDInventory", "@RecordID", recordID);
        }

        /// <summary>Saves (adds, edits or deletes) a return of stock to a vendor.</summary>
        public void ReturnInventory(InventoryUpdate item)
        {
            Sp.Save("ReturnInventory", item);
        }
    }
}
