/*
 * Shows wholesaler invoice lines, filtered by invoice number, update flag and drug, in the shared
 * ListPopup grid. The Load handler binds the caller's fields as SQL parameters, fills the grid
 * through DB.GetData, writes the header and then sets the column layout. A filter turns itself off
 * inside the SQL when its parameter holds the empty value.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// The lines of the wholesalers' invoices (sup_vendorinvoicedetail): of invoice InvoiceNO ("" for
    /// every invoice), either taken into the inventory (IsUpdated "1") or not ("0"), and of the drug
    /// DrugID names (by its NDC; "" for every drug).
    /// </summary>
    public class AutomaticVendorInvoiceUpdate : ListPopup
    {
        public string InvoiceNO = "";
        public string IsUpdated = "";
        public string DrugID = "";
        public string DrugName = "";

        public AutomaticVendorInvoiceUpdate()
            : base("Wholesaler Invoice Update")
        {
            Load += new EventHandler(AutomaticVendorInvoiceUpdate_Load);
        }

        private void AutomaticVendorInvoiceUpdate_Load(object sender, EventArgs e)
        {
            // Rows are numbered and sorted by invoice, then drug name. Drugs are matched by NDC
            // with dashes removed from both sides. An invoice line with a null IsUpdated counts as
            // not updated.
            SqlCommand cmd = new SqlCommand("select row_number() over (order by InvoiceNumber, DrugName) as SNo, InvoiceNumber, InvoicedDate, PurchaseOrderNumber, " +
                "VendorItemNumber as ItemNo, NDC, UPC, DrugName as Drug, Pack, Size, QtyInvoiced as Qty, UnitPrice, " +
                "case isnull(IsUpdated,0) when 0 then 'N' else 'Y' end as Updated from sup_vendorinvoicedetail where (@InvoiceNO = '' or InvoiceNumber = @InvoiceNO) " +
                "and (@Updated = '' or isnull(IsUpdated,0) = @UpdatedFlag) and (@DrugID = 0 or replace(NDC,'-','') in " +
                "(select replace(NDC_ProductID,'-','') from rx_drug where RecordID = @DrugID)) order by InvoiceNumber, DrugName");
            long id;
            // A blank or non-numeric DrugID leaves id at 0, and the query then lists every drug.
            long.TryParse(DrugID, out id);
            // Trimming makes an invoice number of only spaces act as "every invoice".
            cmd.Parameters.AddWithValue("@InvoiceNO", InvoiceNO.Trim());
            cmd.Parameters.AddWithValue("@Updated", IsUpdated.Trim());
            // Only "1" selects updated lines; "0" or any other non-empty text selects lines not
            // yet taken.
            cmd.Parameters.AddWithValue("@UpdatedFlag", IsUpdated.Trim() == "1" ? 1 : 0);
            cmd.Parameters.AddWithValue("@DrugID", id);
            dgvList.DataSource = DB.GetData(cmd);
            lblHeader.Text = (InvoiceNO == "" ? "All Invoices" : "Invoice # " + InvoiceNO) + (DrugName == "" ? "" : "    Drug : " + DrugName);
            // This runs after DataSource is set, so the grid's columns already exist when they are
            // laid out.
            dgvWidth();
        }

        /// <summary>Lays out the invoice lines' columns.</summary>
        public void dgvWidth()
        {
            ClsGeneral.DgvSetting(dgvList, false, "Qty,UnitPrice", "SNo,Updated");
        }
    }
}
