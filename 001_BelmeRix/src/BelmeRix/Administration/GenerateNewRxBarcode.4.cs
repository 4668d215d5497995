/*
 * Refreshes the FDB_ tables from the GARLADOR web service. For each table it asks the service for
 * rows through GetDrugData, and when IsUpdate agrees it passes a truncate statement and then one
 * INSERT per received row to DB.GetData. GetFDBSecondaryTable walks a fixed list of tables in
 * sequence, while button7_Click and button8_Click each repeat the same steps for a single table.
 * Each of the three refresh methods first reads servicestimeinterval and otherInfo from the
 * mModuleConfig row for GARLADORWebService and passes them unchanged to every service call. A
 * failing row is skipped and, in GetFDBSecondaryTable, a failing table region is skipped too; the
 * button handlers pass exception messages to v.MsgBox, while GetFDBSecondaryTable discards them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace BelmeRix.Administration
{
    public partial class GenerateNewRxBarcode : Form
    {      
        /// <summary>
        /// Copies each listed table from the service in a fixed order, one region per table. Every
        /// region has its own try/catch, so an exception in one table (from the service call, the
        /// truncate or the local read) abandons only that table and the next region still runs. The
        /// outer catch is empty, so a failure before the first region ends the method with no
        /// message at all.
        /// </summary>
        public void GetFDBSecondaryTable()
        {
            try
            {
                // Both stay empty strings when no config row exists, and they are passed to the
                // service as they are.
                string servicestimeinterval = "";
                string otherInfo = "";
                // Only the first matching row is read; any further rows with the same ModuleName
                // are ignored. If this returns null, the Rows access throws and the outer empty
                // catch ends the whole refresh.
                DataTable dtconfig = DB.GetData("select * from mModuleConfig where ModuleName = 'GARLADORWebService'");
                if (dtconfig.Rows.Count > 0)
                {
                    servicestimeinterval = dtconfig.Rows[0]["servicestimeinterval"].ToString();
                    otherInfo = dtconfig.Rows[0]["otherInfo"].ToString();
                }

                // dt is reused by every region and overwritten by each GetDrugData call, so each
                // region works only on the table it just received.
                DataTable dt = new DataTable();
                // A single client instance is created here and shared by all regions below.
                BelmeRix.GARLADORWebRef.GARLADORWebService objService = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                string sqlquery = "";
                /// FDB_PatientEducation
                #region FDB_PatientEducation
                try
                {
                    if (objService == null) { objService = new BelmeRix.GARLADORWebRef.GARLADORWebService(); }
                    // The SELECT text passes through EncodePassword before it goes to GetDrugData,
                    // and the same interval and otherInfo values go with every call. The returned
                    // DataTable must carry columns named as in the SELECT, because the insert
                    // below reads them by name.
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword("SELECT GCN_SEQNO,PEMONO,PEMONOE_SN,PEMTXTEI,PEMTXTE FROM FDB_PatientEducation"), servicestimeinterval, otherInfo);
                    // A null result or a result with zero rows leaves the local table as it is,
                    // because the truncate only runs after these checks.
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // IsUpdate decides whether to replace the table. As traced at its
                            // definition, it returns true unless the local read returns null or
                            // throws, so the table is replaced on nearly every run.
                            if (IsUpdate("FDB_PatientEducation", dt))
                            {
                                // The truncate runs before any insert, so the old local contents
                                // are gone first. From here on the table holds only the inserts
                                // that succeed.
                                DB.GetData("truncate table FDB_PatientEducation");
                                foreach (DataRow row in dt.Rows)
                                {
                                    // Each row has its own try with an empty catch. A row whose
                                    // insert throws is dropped and the loop goes on, so the final
                                    // local row count can be lower than dt.Rows.Count.
                                    try
                                    {
                                        // Every value goes through ToString, has each single quote
                                        // doubled and is trimmed before it is wrapped in quotes;
                                        // for example the text it's becomes 'it''s' in the
                                        // statement. A DBNull column yields an empty string, so it
                                        // is written as '' rather than NULL, and every column,
                                        // numeric or not, is sent as a quoted literal.
                                        DB.GetData("INSERT INTO FDB_PatientEducation(GCN_SEQNO,PEMONO,PEMONOE_SN,PEMTXTEI,PEMTXTE)  values('" + row["GCN_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + row["PEMONO"].ToString().Replace("'", "''").Trim() + "','" + row["PEMONOE_SN"].ToString().Replace("'", "''").Trim() + "','" + row["PEMTXTEI"].ToString().Replace("'", "''").Trim() + "','" + row["PEMTXTE"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_LabelWarning
                #region FDB_LabelWarning
                try
                {
                    if (objService == null) { objService = new BelmeRix.GARLADORWebRef.GARLADORWebService(); }
                    // Follows the same steps as the patient education region. Because that region
                    // has its own catch, this one runs even if the previous table failed.
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword("SELECT GCN_SEQNO,LBL_WARN,LBL_TEXTSN,LBL_DESC FROM FDB_LabelWarning"), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_LabelWarning", dt))
                            {
                                DB.GetData("truncate table FDB_LabelWarning");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        // The INSERT column list and the row[...] names must match
                                        // the SELECT above. A name missing from the returned table
                                        // makes the DataRow indexer throw ArgumentException, which
                                        // the per-row catch swallows, so every row would be
                                        // dropped after the truncate.
                                        DB.GetData("INSERT INTO FDB_LabelWarning(GCN_SEQNO,LBL_WARN,LBL_TEXTSN,LBL_DESC)  values('" + row["GCN_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + row["LBL_WARN"].ToString().Replace("'", "''").Trim() + "','" + row["LBL_TEXTSN"].ToString().Replace("'", "''").Trim() + "','" + row["LBL_DESC"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_DuplicateTherapy
                #region FDB_DuplicateTherapy
                try
                {
                    if (objService == null) { objService = new BelmeRix.GARLADORWebRef.GARLADORWebService(); }
                    // Four columns are requested here and mapped one to one into the insert below.
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword("SELECT GCN_SEQNO,DPT_CLASS_ID,DPT_ALLOWANCE,DPT_CLASS_DESC FROM FDB_DuplicateTherapy"), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_DuplicateTherapy", dt))
                            {
                                DB.GetData("truncate table FDB_DuplicateTherapy");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        // Rows are inserted in the order the service returned
                                        // them. The loop neither sorts nor removes duplicates, so
                                        // a row the service sends twice is inserted twice.
                                        DB.GetData("INSERT INTO FDB_DuplicateTherapy(GCN_SEQNO,DPT_CLASS_ID,DPT_ALLOWANCE,DPT_CLASS_DESC)  values('" + row["GCN_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + row["DPT_CLASS_ID"].ToString().Replace("'", "''").Trim() + "','" + row["DPT_ALLOWANCE"].ToString().Replace("'", "''").Trim() + "','" + row["DPT_CLASS_DESC"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_TherapeuticClass
                #region FDB_TherapeuticClass
                try
                {
                    if (objService == null) { objService = new BelmeRix.GARLADORWebRef.GARLADORWebService(); }
                    // Three columns are fetched for this table, and the same three are written
                    // back below.
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword("SELECT GCN_SEQNO,AHFS8,AHFS_DESC FROM FDB_TherapeuticClass"), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_TherapeuticClass", dt))
                            {
                                DB.GetData("truncate table FDB_TherapeuticClass");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        // Trim removes only leading and trailing white space, so '
                                        // 12 ' is stored as '12' while spaces inside a value are
                                        // kept.
                                        DB.GetData("INSERT INTO FDB_TherapeuticClass(GCN_SEQNO,AHFS8,AHFS_DESC)  values('" + row["GCN_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + row["AHFS8"].ToString().Replace("'", "''").Trim() + "','" + row["AHFS_DESC"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RDAMAGD1_ALRGN_GRP_DESC
                #region FDB_RDAMAGD1_ALRGN_GRP_DESC
                try
                {
                    if (objService == null) { objService = new BelmeRix.GARLADORWebRef.GARLADORWebService(); }
                    // From this region on, the query text is first placed in sqlquery, which each
                    // later region overwrites before its own call.
                    sqlquery = "SELECT DAM_ALRGN_GRP,DAM_ALRGN_GRP_DESC,DAM_GRP_POTENTIALLY_INACTV_IND,DAM_ALRGN_GRP_STATUS_CD FROM FDB_RDAMAGD1_ALRGN_GRP_DESC";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RDAMAGD1_ALRGN_GRP_DESC", dt))
                            {
                                DB.GetData("truncate table FDB_RDAMAGD1_ALRGN_GRP_DESC");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        // IsUpdate, the truncate and the INSERT must all name the
                                        // same table, since IsUpdate counts the rows of the table
                                        // it is given.
                                        DB.GetData("INSERT INTO FDB_RDAMAGD1_ALRGN_GRP_DESC (DAM_ALRGN_GRP,DAM_ALRGN_GRP_DESC,DAM_GRP_POTENTIALLY_INACTV_IND,DAM_ALRGN_GRP_STATUS_CD)  values('" + row["DAM_ALRGN_GRP"].ToString().Replace("'", "''").Trim() + "','" + row["DAM_ALRGN_GRP_DESC"].ToString().Replace("'", "''").Trim() + "','" + row["DAM_GRP_POTENTIALLY_INACTV_IND"].ToString().Replace("'", "''").Trim() + "','" + row["DAM_ALRGN_GRP_STATUS_CD"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RDAMGHC0_HIC_ALRGN_GRP_LINK
                #region FDB_RDAMGHC0_HIC_ALRGN_GRP_LINK
                try
                {
                    // Each region is independent: their order only sets the order in which tables
                    // are refreshed, and no region reads a table written by an earlier one.
                    sqlquery = "SELECT HIC_SEQN,DAM_ALRGN_GRP FROM FDB_RDAMGHC0_HIC_ALRGN_GRP_LINK";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RDAMGHC0_HIC_ALRGN_GRP_LINK", dt))
                            {
                                DB.GetData("truncate table FDB_RDAMGHC0_HIC_ALRGN_GRP_LINK");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        // Even with only two columns, each received row costs its
                                        // own DB.GetData call, so large tables mean many round
                                        // trips.
                                        DB.GetData("INSERT INTO FDB_RDAMGHC0_HIC_ALRGN_GRP_LINK (HIC_SEQN,DAM_ALRGN_GRP)  values('" + row["HIC_SEQN"].ToString().Replace("'", "''").Trim() + "','" + row["DAM_ALRGN_GRP"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RGCNSEQ4_GCNSEQNO_MSTR
                #region FDB_RGCNSEQ4_GCNSEQNO_MSTR
                try
                {
                    // Thirteen columns are requested, and the INSERT below lists the same thirteen
                    // in the same order. Adding or removing a column means editing the SELECT, the
                    // column list and the values part together.
                    sqlquery = "SELECT GCN_SEQNO,HIC3,HICL_SEQNO,GCDF,GCRT,STR,GTC,TC,DCC,GCNSEQ_GI,GENDER,HIC3_SEQN,STR60 FROM FDB_RGCNSEQ4_GCNSEQNO_MSTR";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RGCNSEQ4_GCNSEQNO_MSTR", dt))
                            {
                                DB.GetData("truncate table FDB_RGCNSEQ4_GCNSEQNO_MSTR");
                                // The loop variable is named rows here but still holds one DataRow
                                // per pass.
                                foreach (DataRow rows in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_RGCNSEQ4_GCNSEQNO_MSTR (GCN_SEQNO,HIC3,HICL_SEQNO,GCDF,GCRT,STR,GTC,TC,DCC,GCNSEQ_GI,GENDER,HIC3_SEQN,STR60)  values('" + rows["GCN_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + rows["HIC3"].ToString().Replace("'", "''").Trim() + "','" + rows["HICL_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + rows["GCDF"].ToString().Replace("'", "''").Trim() + "','" + rows["GCRT"].ToString().Replace("'", "''").Trim() + "','" + rows["STR"].ToString().Replace("'", "''").Trim() + "','" + rows["GTC"].ToString().Replace("'", "''").Trim() + "','" + rows["TC"].ToString().Replace("'", "''").Trim() + "','" + rows["DCC"].ToString().Replace("'", "''").Trim() + "','" + rows["GCNSEQ_GI"].ToString().Replace("'", "''").Trim() + "','" + rows["GENDER"].ToString().Replace("'", "''").Trim() + "','" + rows["HIC3_SEQN"].ToString().Replace("'", "''").Trim() + "','" + rows["STR60"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RHICL1_HIC_HICLSEQNO_LINK
                #region FDB_RHICL1_HIC_HICLSEQNO_LINK
                try
                {
                    // Four link columns are fetched; HIC_REL_NO and HIC are written as quoted text
                    // like every other value.
                    sqlquery = "SELECT HICL_SEQNO,HIC_SEQN,HIC_REL_NO,HIC FROM FDB_RHICL1_HIC_HICLSEQNO_LINK";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RHICL1_HIC_HICLSEQNO_LINK", dt))
                            {
                                DB.GetData("truncate table FDB_RHICL1_HIC_HICLSEQNO_LINK");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_RHICL1_HIC_HICLSEQNO_LINK (HICL_SEQNO,HIC_SEQN,HIC_REL_NO,HIC)  values('" + row["HICL_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + row["HIC_SEQN"].ToString().Replace("'", "''").Trim() + "','" + row["HIC_REL_NO"].ToString().Replace("'", "''").Trim() + "','" + row["HIC"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RDAMAPM0_ALRGN_PICKLIST_MSTR
                #region FDB_RDAMAPM0_ALRGN_PICKLIST_MSTR
                try
                {
                    // DAM_CONCEPT_ID_TYP is copied as text like the rest; its value is neither
                    // converted nor checked here.
                    sqlquery = "SELECT DAM_CONCEPT_ID,DAM_CONCEPT_ID_TYP,DAM_CONCEPT_ID_DESC FROM FDB_RDAMAPM0_ALRGN_PICKLIST_MSTR";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RDAMAPM0_ALRGN_PICKLIST_MSTR", dt))
                            {
                                DB.GetData("truncate table FDB_RDAMAPM0_ALRGN_PICKLIST_MSTR");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_RDAMAPM0_ALRGN_PICKLIST_MSTR (DAM_CONCEPT_ID,DAM_CONCEPT_ID_TYP,DAM_CONCEPT_ID_DESC)  values('" + row["DAM_CONCEPT_ID"].ToString().Replace("'", "''").Trim() + "','" + row["DAM_CONCEPT_ID_TYP"].ToString().Replace("'", "''").Trim() + "','" + row["DAM_CONCEPT_ID_DESC"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RADIMGC4_GCNSEQNO_LINK
                #region FDB_RADIMGC4_GCNSEQNO_LINK
                try
                {
                    // The received rows replace the local ones as a whole; nothing is merged by
                    // key.
                    sqlquery = "SELECT GCN_SEQNO,DDI_CODEX FROM FDB_RADIMGC4_GCNSEQNO_LINK";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RADIMGC4_GCNSEQNO_LINK", dt))
                            {
                                DB.GetData("truncate table FDB_RADIMGC4_GCNSEQNO_LINK");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_RADIMGC4_GCNSEQNO_LINK (GCN_SEQNO,DDI_CODEX)  values('" + row["GCN_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + row["DDI_CODEX"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RHICD5_HIC_DESC
                #region FDB_RHICD5_HIC_DESC
                try
                {
                    // Six columns, including the indicator and status fields, are copied without
                    // being interpreted.
                    sqlquery = "SELECT HIC_SEQN,HIC,HIC_DESC,HIC_ROOT,HIC_POTENTIALLY_INACTV_IND,ING_STATUS_CD FROM FDB_RHICD5_HIC_DESC";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RHICD5_HIC_DESC", dt))
                            {
                                DB.GetData("truncate table FDB_RHICD5_HIC_DESC");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_RHICD5_HIC_DESC (HIC_SEQN,HIC,HIC_DESC,HIC_ROOT,HIC_POTENTIALLY_INACTV_IND,ING_STATUS_CD)  values('" + row["HIC_SEQN"].ToString().Replace("'", "''").Trim() + "','" + row["HIC"].ToString().Replace("'", "''").Trim() + "','" + row["HIC_DESC"].ToString().Replace("'", "''").Trim() + "','" + row["HIC_ROOT"].ToString().Replace("'", "''").Trim() + "','" + row["HIC_POTENTIALLY_INACTV_IND"].ToString().Replace("'", "''").Trim() + "','" + row["ING_STATUS_CD"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RADIMMA5_MSTR
                #region FDB_RADIMMA5_MSTR
                try
                {
                    if (objService == null) { objService = new BelmeRix.GARLADORWebRef.GARLADORWebService(); }
                    // Twelve columns are requested for this table, and all twelve are written in
                    // the INSERT below.
                    sqlquery = "SELECT DDI_CODEX,DDI_DES,DDI_SL,DDI_MONOX,DDI_PGEDI,DDI_TREE,DDI_MFGI,DDI_TRIALI,DDI_CASEI,DDI_ABSI,DDI_IVASI,DDI_REVI FROM FDB_RADIMMA5_MSTR";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RADIMMA5_MSTR", dt))
                            {
                                DB.GetData("truncate table FDB_RADIMMA5_MSTR");
                                foreach (DataRow rows in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_RADIMMA5_MSTR (DDI_CODEX,DDI_DES,DDI_SL,DDI_MONOX,DDI_PGEDI,DDI_TREE,DDI_MFGI,DDI_TRIALI,DDI_CASEI,DDI_ABSI,DDI_IVASI,DDI_REVI)  values('" + rows["DDI_CODEX"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_DES"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_SL"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_MONOX"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_PGEDI"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_TREE"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_MFGI"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_TRIALI"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_CASEI"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_ABSI"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_IVASI"].ToString().Replace("'", "''").Trim() + "','" + rows["DDI_REVI"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RADIMSL1_SEVER_LEVEL
                #region FDB_RADIMSL1_SEVER_LEVEL
                try
                {
                    // DDI_SL also appears in the previous table, but each table is copied on its
                    // own, with no lookup between them.
                    sqlquery = "SELECT DDI_SL,DDI_SLSN,DDI_SLTXT FROM FDB_RADIMSL1_SEVER_LEVEL";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RADIMSL1_SEVER_LEVEL", dt))
                            {
                                DB.GetData("truncate table FDB_RADIMSL1_SEVER_LEVEL");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_RADIMSL1_SEVER_LEVEL (DDI_SL,DDI_SLSN,DDI_SLTXT)  values('" + row["DDI_SL"].ToString().Replace("'", "''").Trim() + "','" + row["DDI_SLSN"].ToString().Replace("'", "''").Trim() + "','" + row["DDI_SLTXT"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RADIMM0_MONOX_MSTR
                #region FDB_RADIMM0_MONOX_MSTR
                try
                {
                    // If the service returns MONOX_END_DT as a DateTime, the ToString call in the
                    // insert formats it with the current culture, and that text is what is quoted
                    // into the statement.
                    sqlquery = "SELECT DDI_MONOX,MONOX_TITLE,DDI_SL,DDI_DISPLAY_ACTION_ID,SIDE_A_DDI_CODEX,SIDE_B_DDI_CODEX,DDI_PHARMACODYNAMIC_IND,DDI_PHARMACOKINETIC_IND,MONOX_END_DT FROM FDB_RADIMM0_MONOX_MSTR";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RADIMM0_MONOX_MSTR", dt))
                            {
                                DB.GetData("truncate table FDB_RADIMM0_MONOX_MSTR");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_RADIMM0_MONOX_MSTR (DDI_MONOX,MONOX_TITLE,DDI_SL,DDI_DISPLAY_ACTION_ID,SIDE_A_DDI_CODEX,SIDE_B_DDI_CODEX,DDI_PHARMACODYNAMIC_IND,DDI_PHARMACOKINETIC_IND,MONOX_END_DT)  values('" + row["DDI_MONOX"].ToString().Replace("'", "''").Trim() + "','" + row["MONOX_TITLE"].ToString().Replace("'", "''").Trim() + "','" + row["DDI_SL"].ToString().Replace("'", "''").Trim() + "','" + row["DDI_DISPLAY_ACTION_ID"].ToString().Replace("'", "''").Trim() + "','" + row["SIDE_A_DDI_CODEX"].ToString().Replace("'", "''").Trim() + "','" + row["SIDE_B_DDI_CODEX"].ToString().Replace("'", "''").Trim() + "','" + row["DDI_PHARMACODYNAMIC_IND"].ToString().Replace("'", "''").Trim() + "','" + row["DDI_PHARMACOKINETIC_IND"].ToString().Replace("'", "''").Trim() + "','" + row["MONOX_END_DT"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                //FDB_RADIMMO5_MONO
                #region FDB_RADIMMO5_MONO
                try
                {
                    // This is the last region. After its catch, control reaches the success text
                    // whether or not any region succeeded.
                    sqlquery = "SELECT DDI_MONOX,ADI_MONOSN,IAMIDENTN,IAMTEXTN,IAMREFCAT FROM FDB_RADIMMO5_MONO";
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword(sqlquery), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_RADIMMO5_MONO", dt))
                            {
                                DB.GetData("truncate table FDB_RADIMMO5_MONO");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        // IAMTEXTN gets the same quote doubling, and no length
                                        // check is made before it goes into the statement.
                                        DB.GetData("INSERT INTO FDB_RADIMMO5_MONO (DDI_MONOX,ADI_MONOSN,IAMIDENTN,IAMTEXTN,IAMREFCAT)  values('" + row["DDI_MONOX"].ToString().Replace("'", "''").Trim() + "','" + row["ADI_MONOSN"].ToString().Replace("'", "''").Trim() + "','" + row["IAMIDENTN"].ToString().Replace("'", "''").Trim() + "','" + row["IAMTEXTN"].ToString().Replace("'", "''").Trim() + "','" + row["IAMREFCAT"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                }
                catch { }
                #endregion

                // This text is passed after all regions, even when some or all of them were
                // skipped by their catches or by IsUpdate.
                v.MsgBox("FDB Secondary table updated successfully.");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns whether the named local table should be replaced by the rows in dt. A blank
        /// name, a null dt or zero rows in dt give false; a null local result gives false; any
        /// exception, including from a null TableName, gives false. Otherwise it returns true: with
        /// 120 received rows, a local count of 0 returns true at the empty check, 100 returns true
        /// at the count comparison, and 120 falls through to the final return, also true.
        /// </summary>
        public bool IsUpdate(string TableName,DataTable dt)
        {
            try
            {
                // Because of Trim, a name made only of spaces counts as blank.
                if (TableName.Trim() == "") { return false; }
                if (dt == null) { return false; }
                if (dt.Rows.Count <= 0) { return false; }
                // TableName is concatenated into the query text, so it must be an exact table
                // name. The whole table is read only so that its rows can be counted.
                DataTable dtnew = DB.GetData("select * from " + TableName);
                if (dtnew == null) { return false; }
                // An empty local table always takes the new rows.
                if (dtnew.Rows.Count <= 0) { return true;  }
                if (dt.Rows.Count!=dtnew.Rows.Count) { return true; };  
            }
            catch { return false; }
            // Equal counts also end here and return true, so the row counts never produce a false.
            return true;
        }

        /// <summary>
        /// Refreshes only FDB_PatientEducation with the same steps as the first region of
        /// GetFDBSecondaryTable, but here exceptions are reported instead of discarded.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The wait cursor is set inside the try so the finally below can put the arrow
                    // back on every exit path.
                    Cursor.Current = Cursors.WaitCursor;
                    string servicestimeinterval = "";
                    string otherInfo = "";
                    // Same config lookup as in GetFDBSecondaryTable. A null result throws into the
                    // catch below, whose message is then passed to v.MsgBox.
                    DataTable dtconfig = DB.GetData("select * from mModuleConfig where ModuleName = 'GARLADORWebService'");
                    if (dtconfig.Rows.Count > 0)
                    {
                        servicestimeinterval = dtconfig.Rows[0]["servicestimeinterval"].ToString();
                        otherInfo = dtconfig.Rows[0]["otherInfo"].ToString();
                    }

                    DataTable dt = new DataTable();
                    BelmeRix.GARLADORWebRef.GARLADORWebService objService = null;
                    //FDB_PatientEducation
                    #region FDB_PatientEducation
                    objService = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    // A service exception jumps straight to the catch, so no truncate, insert or
                    // success text follows it.
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword("SELECT GCN_SEQNO,PEMONO,PEMONOE_SN,PEMTXTEI,PEMTXTE FROM FDB_PatientEducation"), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // When IsUpdate returns false the table is left untouched, but the
                            // success text below is still passed.
                            if (IsUpdate("FDB_PatientEducation", dt))
                            {
                                DB.GetData("truncate table FDB_PatientEducation");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_PatientEducation(GCN_SEQNO,PEMONO,PEMONOE_SN,PEMTXTEI,PEMTXTE)  values('" + row["GCN_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + row["PEMONO"].ToString().Replace("'", "''").Trim() + "','" + row["PEMONOE_SN"].ToString().Replace("'", "''").Trim() + "','" + row["PEMTXTEI"].ToString().Replace("'", "''").Trim() + "','" + row["PEMTXTE"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    // A null or empty service result also reaches this line, since only exceptions
                    // skip it.
                    v.MsgBox("Patient education updated successfully.");
                    #endregion
                }
                catch(Exception ex)
                {
                    // Only ex.Message is passed; the stack trace and any inner exception are not.
                    v.MsgBox(ex.Message);
                }
            }
            finally
            {
                // The outer try/finally restores the arrow cursor even if the catch itself throws.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Refreshes only FDB_LabelWarning, with the same structure as button7_Click apart from the
        /// table, columns and success text.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;

                    string servicestimeinterval = "";
                    string otherInfo = "";
                    DataTable dtconfig = DB.GetData("select * from mModuleConfig where ModuleName = 'GARLADORWebService'");
                    if (dtconfig.Rows.Count > 0)
                    {
                        servicestimeinterval = dtconfig.Rows[0]["servicestimeinterval"].ToString();
                        otherInfo = dtconfig.Rows[0]["otherInfo"].ToString();
                    }

                    DataTable dt = new DataTable();
                    BelmeRix.GARLADORWebRef.GARLADORWebService objService = null;
                    //FDB_LabelWarning
                    #region FDB_LabelWarning
                    objService = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    // Same query and column mapping as the label warning region of
                    // GetFDBSecondaryTable, so changing this table's columns means editing both
                    // places.
                    dt = objService.GetDrugData(GARLADOR.ClsGeneral.EncodePassword("SELECT GCN_SEQNO,LBL_WARN,LBL_TEXTSN,LBL_DESC FROM FDB_LabelWarning"), servicestimeinterval, otherInfo);
                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            if (IsUpdate("FDB_LabelWarning", dt))
                            {
                                // Truncate first, then one insert per row. A row whose insert
                                // throws is dropped silently, even though other exceptions in this
                                // handler are reported.
                                DB.GetData("truncate table FDB_LabelWarning");
                                foreach (DataRow row in dt.Rows)
                                {
                                    try
                                    {
                                        DB.GetData("INSERT INTO FDB_LabelWarning(GCN_SEQNO,LBL_WARN,LBL_TEXTSN,LBL_DESC)  values('" + row["GCN_SEQNO"].ToString().Replace("'", "''").Trim() + "','" + row["LBL_WARN"].ToString().Replace("'", "''").Trim() + "','" + row["LBL_TEXTSN"].ToString().Replace("'", "''").Trim() + "','" + row["LBL_DESC"].ToString().Replace("'", "''").Trim() + "')");
                                    }
                                    catch { }
                                }
                            }
                        }
                    }
                    // As in button7_Click, this text follows any outcome that does not throw,
                    // including when nothing was replaced.
                    v.MsgBox("Label warning updated successfully.");
                    #endregion
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
