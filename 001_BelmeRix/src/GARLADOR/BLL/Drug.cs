using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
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

        public DataTable GetID(long drugRecordId)
        {
            return Sp.Table("Drug_GetID", "@DrugRecordId", drugRecordId);
        }

        public DataTable ListAddedCompoundFilter(string drug_Name)
        {
            return Sp.Table("ListAddedCompoundFilter", "@Drug_Name", drug_Name);
        }

        public DataTable GetTempDrug(string drugid)
        {
            return Sp.Table("GetTempDrug", "@Drugid", drugid);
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

        public DataTable SearchDrugCompDetail(long drugid)
        {
            return Sp.Table("SearchDrugCompDetail", "@Drugid", drugid);
        }

        public DataTable SearchDrugCompDetailCost(long drugid)
        {
            return Sp.Table("SearchDrugCompDetailCost", "@Drugid", drugid);
        }

        public DataTable SearchDrugByCompoundFilters(string search, string whrpara)
        {
            return Sp.Table("SearchDrugByCompoundFilters", "@Search", search, "@Whrpara", whrpara);
        }

        public DataTable SearchDrugCompoundFilter(string tag, string whrpara)
        {
            return Sp.Table("SearchDrugCompoundFilter", "@Tag", tag, "@Whrpara", whrpara);
        }

        public string UpdateStatus(Drug drug)
        {
            return Sp.Save("Drug_UpdateStatus", drug);
        }

        public DataSet ReOrderInventoryReport(string dtpFromDate, string dtpToDate, string p3)
        {
            return Sp.Set("ReOrderInventoryReport", "@DtpFromDate", dtpFromDate, "@DtpToDate", dtpToDate, "@P3", p3);
        }

        public DataTable SearchInventory(string p1)
        {
            return Sp.Table("SearchInventory", "@P1", p1);
        }

        public DataTable SearchInventory(string tag, string returned)
        {
            return Sp.Table("SearchInventory", "@Tag", tag, "@Returned", returned);
        }

        public DataTable NonMovingInvendoryReport(string tag, string classlist, string selectedIndex, string selectedIndex2, string selectedIndex3, string p6)
        {
            return Sp.Table("NonMovingInvendoryReport", "@Tag", tag, "@Classlist", classlist, "@SelectedIndex", selectedIndex, "@SelectedIndex2", selectedIndex2, "@SelectedIndex3", selectedIndex3, "@P6", p6);
        }

        public DataTable DrugBiennialReport(string rxIDList, string startdate, string enddate)
        {
            return Sp.Table("DrugBiennialReport", "@RxIDList", rxIDList, "@Startdate", startdate, "@Enddate", enddate);
        }
    }
}
