/*
 * Packs one Rx's EzMAR entry into a stored-procedure command and ships it, serialized, to the
 * GARLADOR web service instead of running it against a database here. AddEzMar turns every public
 * property into a parameter, so adding a property to the class adds a parameter to each call.
 * Failures are written to the error log and reported as false rather than thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace GARLADOR.BLL
{
    /// <summary>An Rx's entry on the EzMAR medication record, sent to the EzMAR service.</summary>
    public class Mars
    {
        public string IsDeleteRx { get; set; }
        public string IsNewGenerated { get; set; }
        public string StatusBy { get; set; }
        public string WinRxRecID { get; set; }
        public string Time { get; set; }
        public string IsPRN { get; set; }
        public string RefillReminder { get; set; }
        public string PRNType { get; set; }
        public string PatientID { get; set; }
        public string IsControlled { get; set; }
        public string MedName { get; set; }
        public string Generic { get; set; }
        public string Prescriber { get; set; }
        public string Instructions { get; set; }
        public string Description { get; set; }
        public string StartDateTime { get; set; }
        public string EndDateTime { get; set; }
        public string Status { get; set; }
        public long RxID { get; set; }
        public string Days { get; set; }

        /// <summary>
        /// Sends the entry to the EzMAR service as the command named by action (e.g. "MAR.Add"),
        /// its properties as parameters and the Rx's unique ID; true when the service answered.
        /// </summary>
        public bool AddEzMar(Mars mar, string action, string flag, string uniqueID)
        {
            // The command has no connection; it carries only the procedure name given as action,
            // plus the parameters, and the web service receives it as a string.
            SqlCommand cmd = new SqlCommand(action);
            cmd.CommandType = CommandType.StoredProcedure;
            foreach (PropertyInfo p in typeof(Mars).GetProperties())
                cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(mar) ?? "");
            cmd.Parameters.AddWithValue("@UniqueID", uniqueID ?? "");
            try
            {
                new BelmeRix.GARLADORWebRef.GARLADORWebService().GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd),
                    GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                // True means GetMyCommand returned without throwing; whatever it returns is not
                // read.
                return true;
            }
            catch (Exception ex)
            {
                // The last argument joins the folder, the version and the computer name with " -
                // " for the log line.
                Errorlog.WriteError("Mars", "AddEzMar", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
    }
}
