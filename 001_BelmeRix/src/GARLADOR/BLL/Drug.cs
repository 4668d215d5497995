using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A drug (rx_drug) as the drug and compound screens fill it, and the drug and inventory reads.</summary>
    public class Drug
    {
        public string DrugImage { get; set; }
        public string CreatedBy { get; set; }
        public string DrugDescruption { get; set; }
        public string NDCProductID { get; set; }
        public string ProductIDQualifier { get; set; }
        public string AbbreviatedIngredient { get; set; }
        public string isFormulaDrug { get; set; }
        public string CompoundType { get; set; }
        public string DosageDesriptionCode { get; set; }
        public string DispenseUnit { get; set; }
        public string RoutOfAdmin { get; set; }
        public string FormulaName { get; set; }
        public string ParentDrugID { get; set; }
        public string PkgSize { get; set; }
        public string MedicareNo { get; set; }
        public string MedicaidNo { get; set; }
        public string UPC { get; set; }
        public string SigInfo { get; set; }
        public string UnitOfMeasure { get; set; }
        public string DrugAWP { get; set; }
        public string DirectPrice { get; set; }
        public string FedMecPrice { get; set; }
        public string AcquisitionCost { get; set; }
        public string RetailCashPrice { get; set; }
        public string RetailCashPrice30 { get; set; }
        public string RetailCashPrice60 { get; set; }
        public string RetailCashPrice90 { get; set; }
        public string RetailCashPrice120 { get; set; }
        public string PriceCode { get; set; }
        public string LexiDrugId { get; set; }
        public string LexiGenProductId { get; set; }
        public string CurrentQtyOnHand { get; set; }
        public string MinimumQtyOnHand { get; set; }
        public string MaxQtyOnHand { get; set; }
        public string DrugType { get; set; }
        public int DrugSupply { get; set; }
        public string FSAType { get; set; }
        public string ControlClass { get; set; }
        public string Manufacturer { get; set; }
        public string RefillsExpireIn { get; set; }
        public string Barcode { get; set; }
        public string LotExpDate { get; set; }
        public string Lot { get; set; }
        public string TherapeuticClass { get; set; }
        public string GenericDrug { get; set; }
        public string CompoundDrug { get; set; }
        public string NYDVSCode { get; set; }
        public string ActiveDrug { get; set; }
        public int PrintEducMsg { get; set; }
        public string B_Drug { get; set; }
        public string Remark { get; set; }
        public string SideEffect { get; set; }
        public string DrugDosageForm { get; set; }
        public string DrugStrength { get; set; }
        public string DrugRoute { get; set; }
        public string PotUnitCode { get; set; }
        public string DrugShape { get; set; }
        public string DrugColour { get; set; }
        public string DrugBColour { get; set; }
        public string DrugImprint { get; set; }
        public string DrugBackID { get; set; }
        public string Status { get; set; }
        public long RecordId { get; set; }
        public string SearchDrugName { get; set; }

        /// <summary>The drug's row of rx_drug.</summary>
        public DataTable GetID(long drugID)
        {
            return Sp.Query("select * from rx_drug where RecordID = @RecordID", "@RecordID", drugID);
        }

        /// <summary>The compound formulas (D: rx_drug) of the screen's condition and order.</summary>
        public DataTable ListAddedCompoundFilter(string condition)
        {
            return Sp.Table("ListAddedCompoundFilter", "@Condition", condition);
        }

        /// <summary>A drug imported from an Rx but not saved yet (Drug_Name, NDC_ProductID ...).</summary>
        public DataTable GetTempDrug(string drugID)
        {
            return Sp.Table("GetTempDrug", "@DrugID", drugID);
        }

        /// <summary>
        /// Saves a new compound formula (the drug with the compound fields of drugDrg) and its
        /// ingredient rows; iDrugId gets the new drug's id.
        /// </summary>
        public string AddDrugCompoundDetail(Drug drug, Drug drugDrg, string[] cmpArrDrugID, string[] cmpArrDrugName, string[] cmpArrAWP, string[] cmpArrAcqCost, string[] cmpArrLotNo, string[] cmpArrLotExpDate, string[] cmpArrDPQualifierId, string[] cmpArrQty, string[] cmpArrCmpBasicCost, string[] cmpArrModifierCode, out string iDrugId)
        {
            iDrugId = Sp.Save("AddDrugCompound", drug, "@CompoundType", drugDrg.CompoundType, "@DosageDesriptionCode", drugDrg.DosageDesriptionCode,
                "@DispenseUnit", drugDrg.DispenseUnit, "@RoutOfAdmin", drugDrg.RoutOfAdmin);
            SaveIngredients(iDrugId, cmpArrDrugID, cmpArrDrugName, cmpArrAWP, cmpArrAcqCost, cmpArrLotNo, cmpArrLotExpDate, cmpArrDPQualifierId, cmpArrQty, cmpArrCmpBasicCost, cmpArrModifierCode);
            return iDrugId == "" ? "Error" : "Success";
        }

        /// <summary>Updates a saved formula (drug.RecordId) and replaces its ingredient rows.</summary>
        public string UpdateDrugCompoundDescription(Drug drug, Drug drugDrg, string[] cmpArrDrugID, string[] cmpArrDrugName, string[] cmpArrAWP, string[] cmpArrAcqCost, string[] cmpArrLotNo, string[] cmpArrLotExpDate, string[] cmpArrDPQualifierId, string[] cmpArrQty, string[] cmpArrCmpBasicCost, string[] cmpArrModifierCode)
        {
            string result = Sp.Save("UpdateDrugCompound", drug, "@CompoundType", drugDrg.CompoundType, "@DosageDesriptionCode", drugDrg.DosageDesriptionCode,
                "@DispenseUnit", drugDrg.DispenseUnit, "@RoutOfAdmin", drugDrg.RoutOfAdmin);
            SaveIngredients(drug.RecordId.ToString(), cmpArrDrugID, cmpArrDrugName, cmpArrAWP, cmpArrAcqCost, cmpArrLotNo, cmpArrLotExpDate, cmpArrDPQualifierId, cmpArrQty, cmpArrCmpBasicCost, cmpArrModifierCode);
            return result;
        }

        // The grid's rows come in parallel arrays; a row without an ingredient drug id is unused.
        private void SaveIngredients(string drugId, string[] cmpArrDrugID, string[] cmpArrDrugName, string[] cmpArrAWP, string[] cmpArrAcqCost, string[] cmpArrLotNo, string[] cmpArrLotExpDate, string[] cmpArrDPQualifierId, string[] cmpArrQty, string[] cmpArrCmpBasicCost, string[] cmpArrModifierCode)
        {
            Sp.Table("DeleteDrugCompoundDetail", "@DrugID", drugId);
            for (int i = 0; i < cmpArrDrugID.Length; i++)
            {
                if (string.IsNullOrEmpty(cmpArrDrugID[i]))
                    continue;
                Sp.Table("AddDrugCompoundIngredient", "@DrugID", drugId, "@IngredientDrugID", cmpArrDrugID[i], "@DrugName", cmpArrDrugName[i], "@AWP", cmpArrAWP[i],
                    "@AcqCost", cmpArrAcqCost[i], "@LotNo", cmpArrLotNo[i], "@LotExpDate", cmpArrLotExpDate[i], "@DPQualifierId", cmpArrDPQualifierId[i],
                    "@Qty", cmpArrQty[i], "@CmpBasicCost", cmpArrCmpBasicCost[i], "@ModifierCode", cmpArrModifierCode[i]);
            }
        }

        /// <summary>The compound fields (dosage form, dispensing unit, route, type) of a formula.</summary>
        public DataTable SearchDrugCompDetail(long drugID)
        {
            return Sp.Table("SearchDrugCompDetail", "@DrugID", drugID);
        }

        /// <summary>The ingredient rows of a formula with their costs.</summary>
        public DataTable SearchDrugCompDetailCost(long drugID)
        {
            return Sp.Table("SearchDrugCompDetailCost", "@DrugID", drugID);
        }

        /// <summary>Drugs to add as ingredients: the search text and the screen's condition on D (rx_drug).</summary>
        public DataTable SearchDrugByCompoundFilters(string searchText, string condition)
        {
            return Sp.Table("SearchDrugByCompoundFilters", "@SearchText", searchText, "@Condition", condition);
        }

        /// <summary>The drug the search box picked, with the screen's condition on D (rx_drug).</summary>
        public DataTable SearchDrugCompoundFilter(string drugID, string condition)
        {
            return Sp.Table("SearchDrugCompoundFilter", "@DrugID", drugID, "@Condition", condition);
        }

        /// <summary>Sets the drug's Status (Status.Delete marks it deleted).</summary>
        public string UpdateStatus(Drug drug)
        {
            Sp.Query("update rx_drug set Status = @Status where RecordID = @RecordID", "@Status", drug.Status, "@RecordID", drug.RecordId);
            return "Success";
        }

        /// <summary>The drugs to reorder (on hand below their minimum) with their use between the dates.</summary>
        public DataSet ReOrderInventoryReport(string fromDate, string toDate, string vendorID)
        {
            return Sp.Set("ReOrderInventoryReport", "@FromDate", fromDate, "@ToDate", toDate, "@VendorID", vendorID);
        }

        /// <summary>The receipts of the drug that can be returned to their vendor.</summary>
        public DataTable SearchInventory(string drugID)
        {
            return SearchInventory(drugID, "");
        }

        /// <summary>The drug's inventory rows of the given kind ("Returned": its returns).</summary>
        public DataTable SearchInventory(string drugID, string kind)
        {
            return Sp.Table("SearchInventory", "@DrugID", drugID, "@Kind", kind);
        }

        /// <summary>The drugs not dispensed for the given days, with the screen's filters (combo indexes).</summary>
        public DataTable NonMovingInvendoryReport(string drugID, string drugClasses, string quantity, string drugType, string drugStatus, string days)
        {
            return Sp.Table("NonMovingInvendoryReport", "@DrugID", drugID, "@DrugClasses", drugClasses, "@Quantity", quantity, "@DrugType", drugType, "@DrugStatus", drugStatus, "@Days", days);
        }

        /// <summary>The controlled drugs' biennial inventory of the given Rxs between the dates.</summary>
        public DataTable DrugBiennialReport(string rxIDs, string startDate, string endDate)
        {
            return Sp.Table("DrugBiennialReport", "@RxIDs", rxIDs, "@StartDate", startDate, "@EndDate", endDate);
        }

        /// <summary>Each drug's quantity and value at the start and end of a date range: one drug, or all drugs by quantity (0 all, 1 more than zero, 2 less, 3 zero) and classes.</summary>
        public DataTable StockInHandReportByDateRange(string drugID, string quantity, string drugClasses, string fromDate, string toDate)
        {
            return Sp.Table("StockInHandReportByDateRange", "@DrugID", drugID, "@Quantity", quantity, "@DrugClasses", drugClasses, "@FromDate", fromDate, "@ToDate", toDate);
        }
    }
}
