/*
 * Holds one alert's fields and turns them into stored-procedure calls. The calls run either on the
 * default database through DB, or on a second connection string followed by a remote web service.
 * Send, read and delete methods fill the private Procedure and Function properties and pass the
 * object to Process, ProcesstoEzmar or the protected ReadAlert, which map its fields to SQL
 * parameters. The list queries instead use a DB helper object whose Procedure is "RXP_GetData".
 * Remote writes that throw are handed to SerializeIT.Save and DB.GetData rather than reported, so
 * their callers see no failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GARLADOR.BLL;

namespace GARLADOR
{
   public  class Alerts
    {
        #region Declaration
        private long _recordID;
        private string _receiverID;
        private string _senderID;
        private string _subject;
        private string _alertcontent;
        private string _status;
        /// <summary>
        /// Set from GlobalData.GlobalVariables.CurrentDateTime when the instance is constructed, so
        /// a new alert carries that time unless CreatedDate is assigned.
        /// </summary>
        private DateTime _createdDate = GlobalData.GlobalVariables.CurrentDateTime;
        private string _val;
        private string _procedure;
        private string _function;

        /// <summary>
        /// Raw SQL text that ProcessMailtoEzmar executes as given with CommandType.Text; it must be
        /// set before SendMAILToEzmar is called.
        /// </summary>
        public string MailQuery;
        /// <summary>
        /// Created on first use in ProcesstoEzmar and then kept for the life of this instance.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        #endregion


        #region Objects

        public long RecordID
        {
            get { return _recordID; }
            set { _recordID = value; }
        }

        public string ReceiverID
        {
            get { return _receiverID; }
            set { _receiverID = value; }
        }

        public string SenderID
        {
            get { return _senderID; }
            set { _senderID = value; }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public string Alertcontent
        {
            get { return _alertcontent; }
            set { _alertcontent = value; }
        }


        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }

        /// <summary>
        /// Values, Procedure and Function are private, so outside code cannot set them and only
        /// this class's methods fill them before a call. Process can still read them on the passed
        /// instance because access is checked per class, not per object.
        /// </summary>
        private string Values
        {
            get { return _val; }
            set { _val = value; }
        }

        private string Procedure
        {
            get { return _procedure; }
            set { _procedure = value; }
        }

        private string Function
        {
            get { return _function; }
            set { _function = value; }
        }
        #endregion

        #region Methods

        public string Process(Alerts _alert)
        {
            try
            {
                SqlCommand _sqlCommand = new SqlCommand(_alert.Procedure);
                _sqlCommand.CommandType = CommandType.StoredProcedure;
                _sqlCommand.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _alert.RecordID;
                _sqlCommand.Parameters.Add("@ReceiverID ", SqlDbType.VarChar).Value = _alert.ReceiverID;
                _sqlCommand.Parameters.Add("@SenderID", SqlDbType.VarChar).Value = _alert.SenderID;
                _sqlCommand.Parameters.Add("@Subject", SqlDbType.VarChar).Value = _alert.Subject;
                _sqlCommand.Parameters.Add("@AlertContent", SqlDbType.VarChar).Value = _alert.Alertcontent;
                _sqlCommand.Parameters.Add("@Status", SqlDbType.VarChar).Value = _alert.Status;
                _sqlCommand.Parameters.Add("@CreatedDate", SqlDbType.DateTime).Value = _alert.CreatedDate;
                _sqlCommand.Parameters.Add("@value", SqlDbType.VarChar).Value = _alert.Values;
                _sqlCommand.Parameters.Add("@func", SqlDbType.VarChar).Value = _alert.Function;
                // @ErrorCode is declared as an output parameter with a starting value of 0 so the
                // procedure can write a code back.
                _sqlCommand.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                _sqlCommand.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
                return DB.Process(_sqlCommand);
            }
            catch (Exception e)
            {
                Errorlog.WriteError("Alert", "Process:" + _alert._procedure + "/" + _alert._function, e.Message, e, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return "System Error";
            }
        }

        /// <summary>
        /// Uses the same parameter set as Process, but executes it on the EzMarCon connection and
        /// then sends it again, serialized to a string with the web-service credentials, to the
        /// remote service. Nothing is returned.
        /// </summary>
        public void ProcesstoEzmar(Alerts _alert,string EzMarCon)
        {
            SqlCommand _sqlCommand = new SqlCommand();
            try
            {
                _sqlCommand.CommandType = CommandType.StoredProcedure;
                _sqlCommand.CommandText = _alert.Procedure;
                _sqlCommand.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = _alert.RecordID;
                _sqlCommand.Parameters.Add("@ReceiverID ", SqlDbType.VarChar).Value = _alert.ReceiverID;
                _sqlCommand.Parameters.Add("@Subject", SqlDbType.VarChar).Value = _alert.Subject;
                _sqlCommand.Parameters.Add("@SenderID", SqlDbType.VarChar).Value = _alert.SenderID;
                _sqlCommand.Parameters.Add("@AlertContent", SqlDbType.VarChar).Value = _alert.Alertcontent;
                _sqlCommand.Parameters.Add("@Status", SqlDbType.VarChar).Value = _alert.Status;
                _sqlCommand.Parameters.Add("@CreatedDate", SqlDbType.DateTime).Value = _alert.CreatedDate;
                _sqlCommand.Parameters.Add("@value", SqlDbType.VarChar).Value = _alert.Values;
                _sqlCommand.Parameters.Add("@func", SqlDbType.VarChar).Value = _alert.Function;
                _sqlCommand.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
                _sqlCommand.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                // The local run comes first; if it throws, the web-service call is skipped and the
                // catch runs.
                DB.GetData(_sqlCommand, EzMarCon);
                    if (GARLADORServiceRef == null)
                        GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(_sqlCommand), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
            }
            catch
            {
                // If either the local run or the web-service call throws, the command goes through
                // SerializeIT.Save with "1" and the result is given to DB.GetData on the default
                // connection, and the exception is dropped. This also happens when the local run
                // succeeded and only the remote call failed.
                DB.GetData(SerializeIT.SerializeIT.Save(_sqlCommand, "1"));
            }
            finally
            {
                if (_sqlCommand != null)
                { _sqlCommand = null; }
            }

        }
        /// <summary>
        /// Executes MailQuery on the EzMarCon connection only, with no parameters and no
        /// web-service step. On failure the command goes to SerializeIT.Save and DB.GetData, as in
        /// ProcesstoEzmar.
        /// </summary>
        public void ProcessMailtoEzmar(Alerts _alert, string EzMarCon)
        {

            SqlCommand _sqlCommand = new SqlCommand();
            try
            {
                _sqlCommand.CommandType = CommandType.Text;
                _sqlCommand.CommandText = _alert.MailQuery;
                DB.GetData(_sqlCommand, EzMarCon);
            }
            catch
            {
                DB.GetData(SerializeIT.SerializeIT.Save(_sqlCommand, "1"));
            }
            finally
            {
                if (_sqlCommand != null)
                { _sqlCommand = null; }
            }
        }

        /// <summary>
        /// Each lookup below fills a new DB helper with Procedure "RXP_GetData", a Function name
        /// choosing the query and argument1, then returns the first table of the DataSet from
        /// ProcessValue1. These three return null on any exception, so callers must check for null.
        /// </summary>
        public DataTable CountNewAlert(string FacilityCode)
        {
            try
            {
                DB _db = new DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "Alert.CountAlert";
                _db.argument1 = FacilityCode;
                return _db.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }

        public DataTable GetTopOne(string FacilityCode)
        {
            try
            {
                DB _db = new DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "Alert.GetTopOne";
                _db.argument1 = FacilityCode;
                return _db.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }

        public DataTable ListAlertInbox(string FacilityCode)
        {
            try
            {
                DB _db = new DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "Alert.AlertInbox";
                _db.argument1 = FacilityCode;
                return _db.ProcessValue1().Tables[0];
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the three lookups above, this one lets exceptions reach the caller.
        /// </summary>
        public DataTable ReadAlert(long RecordID)
        {
            try
            {
                DB _db = new DB();
                _db.Procedure = "RXP_GetData";
                _db.Function = "Alert.ReadAlert";
                _db.argument1 = RecordID;
                return _db.ProcessValue1().Tables[0];
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads through the RXP_Alert procedure rather than RXP_GetData, by record ID and status,
        /// with ReceiverID left null on the temporary object. Returns null on failure.
        /// </summary>
        public DataTable ReadAlert(long AlertID, string status)
        {
            try
            {

                Alerts _alert = new Alerts();
                _alert.Procedure = "RXP_Alert";
                _alert.Function = "Alert.ReadAlert";
                _alert.RecordID = AlertID;
                _alert.Status = status;
                return ReadAlert(_alert);
            }
            catch
            {
                return null;
            }
        
        }

        /// <summary>
        /// Queries by receiver facility and status, with RecordID left at 0 on the temporary
        /// object. Exceptions are rethrown.
        /// </summary>
        public DataTable ReadNewAlert(string facilityCode, string status)
        {
            try
            {

                Alerts _alert = new Alerts();
                _alert.Procedure = "RXP_Alert";
                _alert.Function = "Alert.ReadNewAlert";
                _alert.ReceiverID = facilityCode;
                _alert.Status = status;
                return ReadAlert(_alert);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        protected DataTable ReadAlert(Alerts objAlert)
        {

            SqlCommand _sqlCommand = new SqlCommand(objAlert.Procedure);
            _sqlCommand.CommandType = CommandType.StoredProcedure;
            _sqlCommand.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = objAlert.RecordID;
            _sqlCommand.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = objAlert.ReceiverID;
            _sqlCommand.Parameters.Add("@Status", SqlDbType.VarChar).Value = objAlert.Status;
            _sqlCommand.Parameters.Add("@func", SqlDbType.VarChar).Value = objAlert.Function;
            _sqlCommand.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
            _sqlCommand.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
            return (DB.GetData(_sqlCommand));
        }

        public string DeleteAlert(string RecordID, string status)
        {
            try
            {
                Alerts _alert = new Alerts();
                _alert.Procedure = "RXP_Alert";
                _alert.Function = "Alert.DeleteAlert";
                _alert.Values = RecordID; _alert.Status = status;
                return Process(_alert);
            }
            catch
            {
                return null;
            }

        }
        /// <summary>
        /// Sending New Alert
        /// </summary>
        public string SendAlert(Alerts objAlert)
        {
            // Overwrites Procedure and Function on the caller's object, so that instance keeps the
            // "Alert.Send" routing afterward. The result is the string from Process.
            try
            {
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "Alert.Send";
                return Process(objAlert);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Uses the same routing values as SendAlert, but goes through ProcesstoEzmar, which
        /// swallows its own failures, so in that case this method completes with no result and no
        /// error.
        /// </summary>
        public void SendAlertToEzmar(Alerts objAlert, string EzMarCon)
        {
            try
            {
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "Alert.Send";
                 ProcesstoEzmar(objAlert, EzMarCon);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sending MissedRx Alert
        /// </summary>
        public string SendMissedRx(Alerts objAlert)
        {
            // Uses the RXP_Alert procedure with the "MissedRx.Send" branch. Returns the Process
            // string, or null if an exception escapes before Process runs.
            try
            {
                objAlert.Procedure = "RXP_Alert";
                objAlert.Function = "MissedRx.Send";
                return Process(objAlert);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Any exception is ignored, so the caller gets no indication of whether the mail query
        /// ran.
        /// </summary>
        public void SendMAILToEzmar(Alerts objAlert, string EzConString)
       {
           try
           {
               ProcessMailtoEzmar(objAlert, EzConString);
           }
           catch
           {
           }
       }
        #endregion
    }
}
