/*
 * Maintenance routines behind an administration form, all run against the database through
 * DB.GetData with SQL built by string concatenation. UpdateMedispanAutomatic applies today's
 * unapplied rows from a price table to Rx_Drug and POS_OneClickItem, calling DrugAWPPriceHistory
 * first so the old price is logged. The barcode routines rebuild rx_process barcodes from print
 * IDs and share the maxBarcodeLength field. Other handlers create missing thumbnail images for
 * patient documents and copy recent scanned prescription images into Rx_WebCamRxDocument as Base64
 * text. Per-row errors are swallowed so one bad row does not stop a batch.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using GARLADOR;
using GARLADOR.ClaimProcess;
using GARLADOR.BLL;

using Newtonsoft.Json;
using System.Data.SqlClient;

using GlobalData;
using GARLADOR.HLSeven;

using System.ServiceModel;
using System.Net.Security;
using System.Xml.Serialization;
using RestSharp;

using System.Drawing.Drawing2D;
using System.Diagnostics.Contracts;

namespace BelmeRix.Administration
{
    public partial class GenerateNewRxBarcode : Form
    {
        /// <summary>
        /// Runs only when RX_Miscellaneous has a row with AutoMedispanPriceUpdate = 1. The table
        /// name is concatenated into the SQL as given, so the caller must pass a real table name.
        /// Each row is marked Updated = 1 once a drug or POS item matched, so later runs that day
        /// skip it.
        /// </summary>
        public void UpdateMedispanAutomatic(string MedispanTableName)
        {
            try
            {
                DataTable dtdbUpdateMedispanPrice = DB.GetData("select isnull(AutoMedispanPriceUpdate,0) AutoMedispanPriceUpdate from RX_Miscellaneous where isnull(AutoMedispanPriceUpdate,0)=1");
                if (dtdbUpdateMedispanPrice == null) return;
                if (!(dtdbUpdateMedispanPrice.Rows.Count > 0)) return;
                // CreatedDate is cut to its date with style 101 (MM/dd/yyyy) and compared with
                // today in the same format, so only rows loaded today are read. Indicator R or S
                // maps to RX and anything else to OTC. AWP_A is rounded to two decimals, so
                // 12.3456 becomes 12.35.
                DataTable dt = DB.GetData("select row_number() over (order by Drug asc) as 'SNo',RecordID,dbo.FormatNDC(NDC) NDC,Class,case isnull(Indicator,'') when 'R' then 'RX' when 'S' then 'RX' else 'OTC' end as Indicator,Status,Drug + ' ' + DosageForm + ' ' + Strength + ' ' +Strenghth_UOM + ' ' + UOM Drug,Mfg,GenericStatus,cast(convert(money,PkgSize) as decimal(10,2)) Pack,Pkg_Qty Size,last_change_date LastChange,cast(convert(money,AWP_A) as decimal(10,2)) AWP_A,convert(varchar(20),CreatedDate,101) Date,ISNULL(Updated,0) Updated from " + MedispanTableName + " where ISNULL(Updated,0)=0 and convert(Datetime,convert(varchar(20),CreatedDate,101))=CONVERT(datetime,'" + DateTime.Now.ToString("MM/dd/yyyy") + "')");
                if (!(dt.Rows.Count > 0)) return;
                foreach (DataRow dr in dt.Rows)
                {
                    // If a row fails here it keeps Updated = 0, so a later run on the same day
                    // picks it up again.
                    try
                    {
                        if (dr["updated"].ToString().Trim() == "1")
                        {
                            continue;
                        }

                        if (dr["NDC"].ToString().Trim() != "")
                        {
                            // Both sides drop hyphens, so a formatted 12345-6789-01 matches a
                            // stored 12345678901. Only drugs flagged UpdateAWPOnline = 1 count for
                            // this check.
                            DataTable dtDrug = DB.GetData("select top 1 * from Rx_Drug where replace(NDC_ProductID,'-','')='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "' and isnull(UpdateAWPOnline,'0') = 1");
                            if (dtDrug.Rows.Count > 0)
                            {
                                // This must run before the update below. The history routine reads
                                // the current Drug_AWP and AWPUpdatedDate as the old values, so
                                // reversing the order would log the new price as the old one.
                                DrugAWPPriceHistory(dr["NDC"].ToString().Replace("-", "").Trim(), dr["AWP_A"].ToString().Replace("'", "").Trim(), "Drug Price Update From Medispan".ToUpper());

                                // One AWP value goes into Fed_Mec_Price, Direct_Price and
                                // Drug_AWP. The WHERE clause matches on NDC alone, so every
                                // Rx_Drug row with that NDC is changed.
                                DB.GetData("update rx_drug set AWPUpdatedDate='" + dr["Date"].ToString().Replace("'", "").Trim() + "',Fed_Mec_Price = '" + dr["AWP_A"].ToString().Replace("'", "").Trim() + "',Direct_Price = '" + dr["AWP_A"].ToString().Replace("'", "").Trim() + "',Drug_AWP='" + dr["AWP_A"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','') ='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                DB.GetData("update " + MedispanTableName + " set Updated=1 where recordid=" + dr["RecordID"].ToString().Replace("'", "").Trim());
                            }

                            // A POS item matches when either its UPC or its NDC equals the
                            // hyphen-free NDC.
                            DataTable dtpos = DB.GetData("select top 1 * from POS_OneClickItem where (replace(UPC,'-','')= '" + dr["ndc"].ToString().Replace("'", "").Replace("-", "").Trim() + "' or replace(NDC,'-','')='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "') and isnull(UpdateAWPOnline,'0') = 1");
                            
                            if (dtpos.Rows.Count > 0)
                            {
                                // The three updates match by UPC, NDC and BarCode in turn, each
                                // limited to UpdateAWPOnline = 1. The UPC and BarCode matches also
                                // rewrite NDC in its formatted form. An item matching more than
                                // one key gets the same price more than once.
                                DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + dr["Date"].ToString().Replace("'", "").Trim() + "', Price='" + dr["AWP_A"].ToString().Replace("'", "").Trim() + "', NDC='" + dr["NDC"].ToString().Replace("'", "").Trim() + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(UPC,'-','')='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + dr["Date"].ToString().Replace("'", "").Trim() + "',Price='" + dr["AWP_A"].ToString().Replace("'", "").Trim() + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(NDC,'-','')='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + dr["Date"].ToString().Replace("'", "").Trim() + "',Price='" + dr["AWP_A"].ToString().Replace("'", "").Trim() + "',NDC='" + dr["NDC"].ToString().Replace("'", "").Trim() + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(BarCode,'-','')='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                // The row is marked applied even when only a POS item matched and
                                // no drug did.
                                DB.GetData("update " + MedispanTableName + " set Updated=1 where recordid=" + dr["RecordID"].ToString().Replace("'", "").Trim());
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Inserts one Rx_DrugPriceChangedHistory row for each Rx_Drug row whose hyphen-free NDC
        /// equals NDC. The current Drug_AWP and AWPUpdatedDate go into both AWP/OldAWP and
        /// AWPUpdatedDate/OldAWPDate, and the passed AWP becomes NewAWP. CreatedBy is '000' and the
        /// dates come from the server's GETDATE(). A blank NDC writes nothing, a null AWP is stored
        /// as an empty string, and single quotes are doubled before embedding.
        /// </summary>
        public void DrugAWPPriceHistory(string NDC, string AWP, string changeMode)
        {
            try
            {
                if (NDC.Trim() == "") return;
                DataTable dtDrug = DB.GetData("select Drug_AWP,isnull(AWPUpdatedDate,'') AWPUpdatedDate,replace(NDC_ProductID,'-','') NDC,RecordID from rx_drug where replace(NDC_ProductID,'-','') = replace('" + NDC.Replace("'", "''") + "','-','')");
                foreach (DataRow drDrugOldAWP in dtDrug.Rows)
                {
                    try
                    {
                        DB.GetData("insert into Rx_DrugPriceChangedHistory (PriceType,DrugID,NDC,AWP,AWPUpdatedDate,PriceChangedBy,CreatedBy,CreatedDate,OldAWP,OldAWPDate,NewAWP,NewAWPDate)  values('AWP','" + drDrugOldAWP["RecordID"].ToString().Trim().Replace("'", "''") + "','" + drDrugOldAWP["NDC"].ToString().Trim().Replace("'", "''") + "','" + drDrugOldAWP["Drug_AWP"].ToString().Trim().Replace("'", "''") + "','" + drDrugOldAWP["AWPUpdatedDate"].ToString().Trim().Replace("'", "''") + "','" + changeMode.ToUpper().Trim().Replace("'", "''") + "','000',getdate(),'" + drDrugOldAWP["Drug_AWP"].ToString().Trim().Replace("'", "''") + "','" + drDrugOldAWP["AWPUpdatedDate"].ToString().Trim().Replace("'", "''") + "','" + (AWP ?? "").Replace("'", "''") + "',GETDATE())");
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rewrites the barcode of every rx_process row, newest record first. The barcode is
        /// rxprintid with hyphens removed, passed to ClsGeneral.AddStringToLeft with length 12 and
        /// fill "0". For example, "12-345" becomes "12345" before padding.
        /// </summary>
        private void UpdateBarcode()
        {
            Cursor.Current = Cursors.WaitCursor;
            string barcode = "";
            // maxBarcodeLength is a form field, and button5_Click sets it to the same value.
            maxBarcodeLength = 12;

            DataTable dtBarcode = DB.GetData("select rxprintid,Recordid from rx_process order by recordid desc");
            if (dtBarcode.Rows.Count > 0)
            {
                foreach (DataRow drBarcode in dtBarcode.Rows)
                {
                    try
                    {
                        barcode = ClsGeneral.AddStringToLeft(drBarcode["rxprintid"].ToString().Replace("-", "").Trim(), maxBarcodeLength, "0");
                        DB.GetData("update rx_process set barcode='" + barcode.Replace("'", "''") + "' where recordid=" + drBarcode["Recordid"].ToString().Trim());
                    }
                    catch { }
                }
            }
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// First rebuilds every barcode, then finds barcode values shared by more than one
        /// rx_process row and rebuilds those rows with the same formula. The success message
        /// appears only when such duplicates were found; otherwise the handler ends silently.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            UpdateBarcode();

            string barcode = "";
            maxBarcodeLength = 12;            
            DataTable dtBarcode = new DataTable();

            DataTable dt = DB.GetData("select barcode,count(barcode) from rx_process group by barcode having count(barcode)>1");
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // The duplicated value has hyphens stripped before matching, so it finds
                        // the rows that stored it.
                        dtBarcode = DB.GetData("select Recordid,RxPrintID,Barcode from rx_process where barcode='" + dr["Barcode"].ToString().Replace("-", "").Trim().Replace("'", "''") + "'");
                        foreach (DataRow drBarcode in dtBarcode.Rows)
                        {
                            try
                            {
                                barcode = "";
                                barcode = ClsGeneral.AddStringToLeft(drBarcode["rxprintid"].ToString().Replace("-", "").Trim(), maxBarcodeLength, "0");
                                DB.GetData("update rx_process set barcode='" + barcode.Replace("'", "''") + "' where recordid=" + drBarcode["Recordid"].ToString().Trim());
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
                GARLADOR.Validation.v.MsgBox("barcode created successfully.");
            }

            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// Reads comma-separated FileName lists from Rx_PatientDocument, newest first, and creates
        /// any missing "thumb_" image in GlobalVariables.SaveScanRxPath. A name already containing
        /// "thumb" is rebuilt from its source with "thumb_" removed, but the output is still named
        /// thumb_ plus the full name. So "thumb_a.jpg" is built from "a.jpg" and saved as
        /// "thumb_thumb_a.jpg".
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtFileImage = DB.GetData("select FileName from Rx_PatientDocument where isnull(FileName,'')!='' order by recordid desc");
                if (dtFileImage.Rows.Count > 0)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    foreach (DataRow drFileImage in dtFileImage.Rows)
                    {
                        try
                        {
                            string filename = drFileImage["FileName"].ToString().Trim();
                            if (filename == "")
                            {
                                continue;
                            }
                            string[] filesNames = filename.Split(',');

                            foreach (string fileImage in filesNames)
                            {
                                try
                                {
                                    if (fileImage.Trim() == "")
                                    {
                                        continue;
                                    }
                                    // The "thumb" test ignores case, but the Replace below only
                                    // removes the lower-case "thumb_" prefix.
                                    if (fileImage.ToLower().Contains("thumb"))
                                    {
                                        if (!File.Exists(GlobalVariables.SaveScanRxPath + "\\thumb_" + fileImage))
                                        {
                                            Image temp = Image.FromFile(GlobalVariables.SaveScanRxPath.Trim() + "\\" + fileImage.Replace("thumb_", "").Trim());
                                            GenerateThumbNail(temp, GlobalVariables.SaveScanRxPath + "\\thumb_" + fileImage + "", 100, false);
                                        }
                                    }
                                    else if (File.Exists(GlobalVariables.SaveScanRxPath + "\\" + fileImage))
                                    {
                                        if (!File.Exists(GlobalVariables.SaveScanRxPath + "\\thumb_" + fileImage))
                                        {
                                            Image temp = Image.FromFile(GlobalVariables.SaveScanRxPath + "\\" + fileImage);
                                            GenerateThumbNail(temp, GlobalVariables.SaveScanRxPath + "\\thumb_" + fileImage + "", 100, false);
                                        }
                                    }
                                    // Called after every file name, including names that needed no
                                    // thumbnail.
                                    MemoryManagement.FlushMemory();
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }
                    // Shown whenever the query returned rows, because failures for single files
                    // are caught and dropped.
                    GARLADOR.Validation.v.MsgBox("Thumb Image created Successfully");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Selects prescriptions whose fill_date falls within one month before now
        /// (DATEADD(mm,-1,…)) and that have no Rx_WebCamRxDocument rows yet. Each one is passed to
        /// SaveWebCamDocumentToDB.
        /// </summary>
        private void btnSendWebCamImage_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtRx = DB.GetData("select rxprintid,rx_process.Recordid from rx_process where CONVERT(datetime,fill_date)>convert(datetime,DATEADD(mm,-1,getdate())) and rx_process.RecordID not in (select distinct rxid from Rx_WebCamRxDocument) order by rx_process.recordid desc");
                if(dtRx.Rows.Count>0)
                {
                    foreach (DataRow drRx in dtRx.Rows)
                    {
                        try
                        {
                            SaveWebCamDocumentToDB(drRx["Recordid"].ToString().Trim());
                        }
                        catch { }
                    }
                    // Shown after the loop regardless of failures for single prescriptions.
                    GARLADOR.Validation.v.MsgBox("Images Sent successfully to remote pharmacy.");
                }
                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Does nothing unless GlobalVariables.TelePharmacy is "1". Existing Rx_WebCamRxDocument
        /// rows for the prescription are deleted before the inserts, so a rerun replaces them. If
        /// none of the listed files exist, the prescription is left with no rows and is selected
        /// again on the next click.
        /// </summary>
        private void SaveWebCamDocumentToDB(string RxRecordID)
        {
            try
            {
                if (GlobalVariables.TelePharmacy == "1")
                {
                    string filename = "";
                    string bytesContent = "";
                    Byte[] bytes;

                    DataTable dtFileImage = DB.GetData("select isnull(ScanRx,'') ScanRx from rx_process where isnull(ScanRx,'')!='' and recordid=" + RxRecordID);
                    DataTable dtWebCamRx = new DataTable();

                    if (dtFileImage.Rows.Count > 0)
                    {
                        DB.GetData("delete from Rx_WebCamRxDocument where RxID='" + RxRecordID.Replace("'", "''") + "'");

                        filename = dtFileImage.Rows[0]["ScanRx"].ToString().Trim();
                        string[] filesNames = filename.Split(',');
                        foreach (string fileImage in filesNames)
                        {
                            try
                            {
                                // Each name is lower-cased and trimmed, has "thumb_" removed, and
                                // has backslashes and "//" removed. This makes the full-size image
                                // the one checked and read, so "Thumb_Rx1.JPG" becomes "rx1.jpg".
                                // The same normalized path is used for the existence check and the
                                // read.
                                if (fileImage != "" && File.Exists(GlobalVariables.SaveScanRxPath + "\\" + fileImage.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", "")))
                                {
                                    MemoryManagement.FlushMemory();

                                    bytes = File.ReadAllBytes(GlobalVariables.SaveScanRxPath + "\\" + fileImage.ToLower().Trim().Replace("thumb_", "").Replace("\\", "").Replace("//", ""));
                                    bytesContent = Convert.ToBase64String(bytes);
                                    // Base64 text is empty only for a zero-length file, so empty
                                    // files add no row; every other file adds one row.
                                    if (bytesContent != "")
                                    {
                                        DB.GetData("insert into Rx_WebCamRxDocument(RxID,ScanRx) values('" + RxRecordID.Replace("'", "''") + "','" + bytesContent.Replace("'", "''") + "')");
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }
            }
            catch (Exception) { }
        }
    }
}
