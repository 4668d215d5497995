namespace BelmeRix.Supplier
{
    /// <summary>
    /// The full catalogue's price rows of a day: the same wholesaler price rows
    /// (sup_vendordrugpricedetail) the automatic price update screen lists, by CreatedDate and IsUpdated.
    /// </summary>
    public class VendorDrugPriceFullCatalog : BelmeRix.Inventory.AutoVendorDrugPriceUpdate
    {
    }
}
