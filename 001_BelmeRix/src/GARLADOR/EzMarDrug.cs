/*
 * Holds a drug record or a drug refill request and sends it to stored procedures: "RXP_Drug" for
 * drug add and update, "RXP_DrugRefill" for refill requests and "RXP_GetData" for lookups. Process
 * and the ProcessRequest overloads build each write as a SqlCommand. One path runs the command on
 * the default connection through DB.Process and answers "System Error" on failure. The other
 * serializes it for the remote GARLADORWebService and, if that throws, hands the command to
 * SerializeIT.Save and DB.GetData. Most lookups use a DB helper object with argument slots, while
 * getAllMyPHRequests goes through the web service via ProcessValue3.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR
{
    public class EzMarDrug
    {
        #region Declaration
        private long _RecordID;
        private string _GenericName;
        private string _BrandName;
        private string _Identity;
        private string _Status;
        private string _Mono;
        private string _Procedure;
        private string _Function;
        private string _PharmacyCode;
        private string _LTCCode;
        private string _Message;
        private string _CreatedBy;
        private string _ModifiedBy;
        private DateTime _CreatedDate = GlobalData.GlobalVariables.CurrentDateTime;
        private DateTime _ModifiedDate = GlobalData.GlobalVariables.CurrentDateTime;

        /// <summary>
        /// Third lookup argument for getAllMyLTCRequest and getAllMyPHRequests.
        /// </summary>
        public string FilterDate;
        /// <summary>
        /// Created on first use by the web-service methods and reused by later calls on this
        /// instance.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        #endregion

        #region Objects

        /// <summary>
        /// Untyped argument slots, assigned by getAllMyPHRequests.
        /// </summary>
        private object args1;
        public object argument1
        {
            get { return args1; }
            set { args1 = value; }
        }

        private object args2;
        public object argument2
        {
            get { return args2; }
            set { args2 = value; }
        }

        private object args3;
        public object argument3
        {
            get { return args3; }
            set { args3 = value; }
        }
        public string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        public string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        public string PharmacyCode
        {
            get { return _PharmacyCode; }
            set { _PharmacyCode = value; }
        }

        public string LTCCode
        {
            get { return _LTCCode; }
            set { _LTCCode = value; }
        }

        public string MonographicDetails
        {
            get { return _Mono; }
            set { _Mono = value; }
        }
        public long RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }

        public string GenericName
        {
            get { return _GenericName; }
            set { _GenericName = value; }
        }

        public string BrandName
        {
            get { return _BrandName; }
            set { _BrandName = value; }
        }

        public string Identity
        {
            get { return _Identity; }
            set { _Identity = value; }
        }


        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

      

        public DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        public DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

        private string Procedure
        {
            get { return _Procedure; }
            set { _Procedure = value; }
        }

        private string Function
        {
            get { return _Function; }
            set { _Function = value; }
        }

        #endregion

        #region Methods
        public string Process(EzMarDrug _drugs)
        {
            try
            {
                SqlCommand _sqlCommand = new SqlCommand(_drugs.Procedure);
                _sqlCommand.CommandType = CommandType.StoredProcedure;
                _sqlCommand.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _drugs.RecordID;
                _sqlCommand.Parameters.Add("@Generic_Drug", SqlDbType.VarChar).Value = _drugs.GenericName;
                _sqlCommand.Parameters.Add("@Drug_Name", SqlDbType.VarChar).Value = _drugs.BrandName;
                _sqlCommand.Parameters.Add("@Mono", SqlDbType.VarChar).Value = _drugs.MonographicDetails;
                _sqlCommand.Parameters.Add("@Drug_Description", SqlDbType.VarChar).Value = _drugs.Identity;
                _sqlCommand.Parameters.Add("@Created_Date", SqlDbType.DateTime).Value = _drugs.CreatedDate;
                _sqlCommand.Parameters.Add("@Modified_Date", SqlDbType.DateTime).Value = _drugs.ModifiedDate;
                _sqlCommand.Parameters.Add("@CreatedBy", SqlDbType.VarChar).Value = _drugs.CreatedBy;
                _sqlCommand.Parameters.Add("@ModifiedBy", SqlDbType.VarChar).Value = _drugs.ModifiedBy;
                _sqlCommand.Parameters.Add("@Status", SqlDbType.VarChar).Value = _drugs.Status;
                _sqlCommand.Parameters.Add("@func", SqlDbType.VarChar).Value = _drugs.Function;
                _sqlCommand.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                _sqlCommand.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                return DB.Process(_sqlCommand);
            }
            catch (Exception e)
            {
                Errorlog.WriteError("Drugs", "Process:" + _drugs.Procedure + "/" + _drugs.Function, e.Message, e, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return "System Error";
            }
        }

        /// <summary>
        /// Sets the routing on the passed object and calls Process on that same object, so the
        /// instance this is called on plays no part. The caller's object keeps "Drug.Add"
        /// afterward.
        /// </summary>
        public string Add(EzMarDrug _drugs)
        {
            _drugs.Function = "Drug.Add";
            _drugs.Procedure = "RXP_Drug";
            return _drugs.Process(_drugs);
        }

        /// <summary>
        /// Same as Add, but with the "Drug.Update" branch.
        /// </summary>
        public string EditDetails(EzMarDrug _drugs)
        {
            _drugs.Function = "Drug.Update";
            _drugs.Procedure = "RXP_Drug";
            return _drugs.Process(_drugs);
        }

        /// <summary>
        /// These lookups have no try block, so database errors propagate to the caller, and reading
        /// Tables[0] throws if the DataSet has no tables.
        /// </summary>
        public DataTable SearchByName(string drugname)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "Drugs.SearchByName";
            _db.argument1 = drugname;
            return _db.ProcessValue1().Tables[0];
        }

        public DataTable SearchByRecordID(long RecordID)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "Drugs.SearchByRecordID";
            _db.argument1 = RecordID;
            return _db.ProcessValue1().Tables[0];
        }
        public DataTable GetMedlists(string drugname)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "Drugs.GetMedlists";
            _db.argument1 = drugname;
            return _db.ProcessValue1().Tables[0];
        }

        public DataTable GetMedlistsStartingWith(string drugname)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "Drugs.GetMedlistsStartingWith";
            _db.argument1 = drugname;
            return _db.ProcessValue1().Tables[0];
        }

        /// <summary>
        /// Uses ProcessValue0, so no argument is sent with the query.
        /// </summary>
        public DataTable GetDrugList(string CreatedBy)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "Drugs.GetDrugList";
            return _db.ProcessValue0().Tables[0];
        }




        /// <summary>
        /// Runs a refill request on the default connection, mapping BrandName, LTCCode,
        /// PharmacyCode, the two dates, Message and Status to the refill procedure's parameters.
        /// Returns the DB.Process string, or "System Error" after logging if anything throws.
        /// </summary>
        public string ProcessRequest(EzMarDrug _drugs)
        {
            try
            {
                SqlCommand _sqlCommand = new SqlCommand(_drugs.Procedure);
                _sqlCommand.CommandType = CommandType.StoredProcedure;
                _sqlCommand.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _drugs.RecordID;
                _sqlCommand.Parameters.Add("@Drug_Name", SqlDbType.VarChar).Value = _drugs.BrandName;
                _sqlCommand.Parameters.Add("@LTCCode", SqlDbType.VarChar).Value = _drugs.LTCCode;
                _sqlCommand.Parameters.Add("@PharmacyCode", SqlDbType.VarChar).Value = _drugs.PharmacyCode;
                _sqlCommand.Parameters.Add("@RequestedOn", SqlDbType.DateTime).Value = _drugs.CreatedDate;
                _sqlCommand.Parameters.Add("@RefilledOn", SqlDbType.DateTime).Value = _drugs.ModifiedDate;
                _sqlCommand.Parameters.Add("@Comment", SqlDbType.VarChar).Value = _drugs.Message;
                _sqlCommand.Parameters.Add("@Status", SqlDbType.VarChar).Value = _drugs.Status;
                _sqlCommand.Parameters.Add("@func", SqlDbType.VarChar).Value = _drugs.Function;
                _sqlCommand.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                _sqlCommand.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                return DB.Process(_sqlCommand);
            }
            catch (Exception e)
            {
                Errorlog.WriteError("Drugs", "Process:" + _drugs.Procedure + "/" + _drugs.Function, e.Message, e, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return "System Error";
            }
        }

        /// <summary>
        /// Builds the same parameters as the other overload but sends the serialized command to the
        /// web service instead of running it locally. The first cell of the first returned row
        /// becomes the result. A null or empty table, or any exception, yields
        /// default(Result).ToString(), so the two overloads report failure with different strings.
        /// </summary>
        public string ProcessRequest(EzMarDrug _drugs,string EzMarConn)
        {
                var _sqlCommand = new SqlCommand();
                try
                {
                    _sqlCommand.CommandText = _drugs.Procedure;
                    _sqlCommand.CommandType = CommandType.StoredProcedure;
                    _sqlCommand.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _drugs.RecordID;
                    _sqlCommand.Parameters.Add("@Drug_Name", SqlDbType.VarChar).Value = _drugs.BrandName;
                    _sqlCommand.Parameters.Add("@LTCCode", SqlDbType.VarChar).Value = _drugs.LTCCode;
                    _sqlCommand.Parameters.Add("@PharmacyCode", SqlDbType.VarChar).Value = _drugs.PharmacyCode;
                    _sqlCommand.Parameters.Add("@RequestedOn", SqlDbType.DateTime).Value = _drugs.CreatedDate;
                    _sqlCommand.Parameters.Add("@RefilledOn", SqlDbType.DateTime).Value = _drugs.ModifiedDate;
                    _sqlCommand.Parameters.Add("@Comment", SqlDbType.VarChar).Value = _drugs.Message;
                    _sqlCommand.Parameters.Add("@Status", SqlDbType.VarChar).Value = _drugs.Status;
                    _sqlCommand.Parameters.Add("@func", SqlDbType.VarChar).Value = _drugs.Function;
                    _sqlCommand.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                    _sqlCommand.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                        if (GARLADORServiceRef == null)
                            GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        // The credentials are read from GlobalData.GlobalVariables on every call.
                        DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(_sqlCommand), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return dt.Rows[0][0].ToString(); ;
                    }
                    else
                        return default(Result).ToString();
                }
                catch
                {
                    // The failed command is stored through SerializeIT.Save with "1" and
                    // DB.GetData, and the exception is not passed on.
                    DB.GetData(SerializeIT.SerializeIT.Save(_sqlCommand, "1"));
                    return default(Result).ToString();
                }
        }

        public DataTable ProcessValue3(EzMarDrug _drugs)
        {
            try
            {
                SqlCommand _sqlCommand = new SqlCommand();
                _sqlCommand.CommandText = _drugs.Procedure;
                _sqlCommand.CommandType = CommandType.StoredProcedure;
                _sqlCommand.Parameters.Add("@value", SqlDbType.VarChar).Value = _drugs.LTCCode;
                _sqlCommand.Parameters.Add("@value1", SqlDbType.VarChar).Value = _drugs.Status;
                _sqlCommand.Parameters.Add("@value2", SqlDbType.VarChar).Value = "";
                _sqlCommand.Parameters.Add("@value3", SqlDbType.VarChar).Value = "";
                _sqlCommand.Parameters.Add("@PName", SqlDbType.VarChar).Value = "";
                _sqlCommand.Parameters.Add("@FCode", SqlDbType.VarChar).Value = "";
                _sqlCommand.Parameters.Add("@func", SqlDbType.VarChar).Value = _drugs.Function;
                _sqlCommand.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                _sqlCommand.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                    if (GARLADORServiceRef == null)
                        GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    return GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(_sqlCommand), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sending Drug refill Request
        /// </summary>
        public string SendRefillRequest(EzMarDrug _drugs)
        {
            // Local path only; the result comes from the single-argument ProcessRequest.
            _drugs.Function = "DrugRefill.NewRequest";
            _drugs.Procedure = "RXP_DrugRefill";
            return _drugs.ProcessRequest(_drugs);
        }

        /// <summary>
        /// Remote path: the response goes to the web service through the two-argument
        /// ProcessRequest.
        /// </summary>
        public string ResponceRefillRequest(EzMarDrug _drugs,string EzMarConn)
        {
            _drugs.Function = "DrugRefill.RequestResponce";
            _drugs.Procedure = "RXP_DrugRefill";
            return _drugs.ProcessRequest(_drugs,EzMarConn);
        }

        /// <summary>
        /// Local path for the same response branch, returning the DB.Process string or "System
        /// Error".
        /// </summary>
        public string ResponceRefillRequest(EzMarDrug _drugs)
        {
            _drugs.Function = "DrugRefill.RequestResponce";
            _drugs.Procedure = "RXP_DrugRefill";
            return _drugs.ProcessRequest(_drugs);
        }

        /// <summary>
        /// Runs on the default connection with LTCCode, Status and FilterDate as the three
        /// arguments, and returns the first table.
        /// </summary>
        public DataTable getAllMyLTCRequest(EzMarDrug _drugs)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "DrugRefill.getAllMyLTCRequest";
            _db.argument1 = _drugs.LTCCode;
            _db.argument2 = _drugs.Status;
            _db.argument3 = _drugs.FilterDate;
            return _db.ProcessValue3().Tables[0];
        }

        /// <summary>
        /// Retrieve the drug refill requests
        /// </summary>
        public DataTable getAllMyPHRequests(EzMarDrug _drugs)
        {
            // Uses the same Function name as getAllMyLTCRequest but goes through ProcessValue3 and
            // the web service, which sends LTCCode and Status as @value and @value1. The routing
            // values are written onto the caller's object.
            _drugs.Procedure = "RXP_GetData";
            _drugs.Function = "DrugRefill.getAllMyLTCRequest";
            _drugs.argument1 = _drugs.LTCCode;
            _drugs.argument2 = _drugs.Status;
            _drugs.argument3 = _drugs.FilterDate;
            return ProcessValue3(_drugs);
        }

        /// <summary>
        /// Queries the "DrugRefill.getDrugName" branch with the record ID as the single argument.
        /// </summary>
        public DataTable getRequestDrugNameOnRecID(long RecID)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "DrugRefill.getDrugName";
            _db.argument1 = RecID;
            return _db.ProcessValue1().Tables[0];
        }

        /// <summary>
        /// Argument order matters here: PharmacyCode comes first, then Status, then LTCCode, unlike
        /// getAllMyLTCRequest, which leads with LTCCode.
        /// </summary>
        public DataTable getAllMyPHRequest(EzMarDrug objDrug)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "DrugRefill.getAllMyPHRequest";
            _db.argument1 = objDrug.PharmacyCode;
            _db.argument2 = objDrug.Status;
            _db.argument3 = objDrug.LTCCode;
            return _db.ProcessValue3().Tables[0];
        }

        /// <summary>
        /// Single-argument lookup by facility code; the count comes back inside the returned table
        /// and is not extracted here.
        /// </summary>
        public DataTable CountPendingRequest(string FacilityCode)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "DrugRefill.CountPendingRequest";
            _db.argument1 = FacilityCode;
            return _db.ProcessValue1().Tables[0];
        }

        /// <summary>
        /// Shares its name with Alerts.GetTopOne but queries the "DrugRefill.GetTopOne" branch.
        /// </summary>
        public DataTable GetTopOne(string FacilityCode)
        {
            DB _db = new DB();
            _db.Procedure = "RXP_GetData";
            _db.Function = "DrugRefill.GetTopOne";
            _db.argument1 = FacilityCode;
            return _db.ProcessValue1().Tables[0];
        }

        #endregion
    }
}
