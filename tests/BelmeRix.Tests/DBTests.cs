/*
 * Runs statements through the DB helper's static calls (GetData, GetDataField, ExecuteQuery,
 * Process, PrintQSetting) and one instance call, then checks the rows, output parameters and log
 * text that come back. The checks expect a pharmacy row named BelmeRix Pharmacy with state code
 * NY. The last test renames it and restores it in a finally block. Rows the tests add, such as
 * print log entries and a claim transmission, are left in place. A failing statement is expected
 * to reach the caller as an exception, which the caller passes to Errorlog.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The program's T-SQL through GARLADOR.BLL.DB, on the database server.sh starts.</summary>
    public class DBTests
    {
        [Fact]
        public void TopQueriesReturnTheirFirstRows()
        {
            // The correlated subquery turns the pharmacy's numeric State key into its code from
            // RX_Master. Ordering by RecordID makes top 1 pick the lowest-numbered pharmacy row.
            DataTable dt = DB.GetData("select top 1 Name, (select top 1 code from RX_Master where RecordID = r.State) State from dbo.RX_Pharmacy r order by [RecordID]");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("BelmeRix Pharmacy", dt.Rows[0]["Name"]);
            Assert.Equal("NY", dt.Rows[0]["State"]);
        }

        [Fact]
        public void IsNullGetDateAndConvertStyles()
        {
            DataRow r = DB.GetData("select isnull(null, 'none') as 'Missing', isnull(Fax, '') Fax, isnull(ServiceType, '') ServiceType, getdate() Now, convert(varchar(20), getdate(), 101) Today, "
                + "len('ab  ') Length, dateadd(dd, 1, getdate()) Tomorrow from RX_Pharmacy").Rows[0];
            Assert.Equal("none", r["Missing"]);
            Assert.Equal("5185550101", r["Fax"]);
            // Convert.ToInt64 would throw on an empty string, so this check expects a numeric
            // ServiceType. Since isnull takes the type of its first argument, a '' fallback would
            // come back as 0 rather than as text.
            Assert.Equal(0L, Convert.ToInt64(r["ServiceType"]));
            // Allows five minutes of clock difference between the database server and the test
            // machine.
            Assert.True(Math.Abs((Convert.ToDateTime(r["Now"]) - DateTime.Now).TotalMinutes) < 5);
            Assert.Equal(DateTime.Now.ToString("MM/dd/yyyy"), r["Today"]);
            // len ignores trailing blanks, so 'ab  ' counts 2, not 4.
            Assert.Equal(2, Convert.ToInt32(r["Length"]));
            // Compares calendar dates rather than times, so the one-day gap holds at any time of
            // day.
            Assert.Equal(1, (Convert.ToDateTime(r["Tomorrow"]).Date - Convert.ToDateTime(r["Now"]).Date).Days);
        }

        [Fact]
        public void PlusJoinsText()
        {
            // A query of the delivery report, as it stands.
            DataTable dt = DB.GetData("SELECT  r.Name,r.Address as 'Address',r.City+', '+M.Code+' - '+r.Zip as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");
            // Here + joins text: with City Albany, code NY and Zip 12207, the first row reads
            // Albany, NY - 12207.
            Assert.Equal("Albany, NY - 12207", dt.Rows[0]["City"]);
        }

        [Fact]
        public void OutputParameterComesBackToTheCaller()
        {
            // The statement never assigns @ErrorCode; it only returns a column of that name. The
            // checks below expect DB.Process to return that first value as a string and to leave 1
            // in the output parameter.
            SqlCommand cmd = new SqlCommand("select count(*) ErrorCode from RX_Pharmacy where Name = @Name");
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = "BelmeRix Pharmacy";
            cmd.Parameters.Add("@ErrorCode", SqlDbType.BigInt).Value = 0;
            cmd.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;
            Assert.Equal("1", DB.Process(cmd));
            Assert.Equal(1L, Convert.ToInt64(cmd.Parameters["@ErrorCode"].Value));
            Assert.Equal("AB0000000", DB.GetDataField("select DEA from RX_Pharmacy", "DEA", 0));
            // A row index past the result is expected to give an empty string rather than an
            // exception.
            Assert.Equal("", DB.GetDataField("select DEA from RX_Pharmacy", "DEA", 1));
        }

        [Fact]
        public void ProceduresRunByExecByNameAndByCommandType()
        {
            // Counts the PrintingLog rows for one number; each procedure call below is judged by
            // whether it removes that number's row.
            Func<string, int> queued = no => DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + no + "'").Rows.Count;
            // One batch queues both 77 and 78, so each way of calling PrintQSetting has its own
            // row to clear.
            DB.ExecuteQuery("insert into PrintingLog ([No], CreatedBy) values ('77', '1'); insert into PrintingLog ([No], CreatedBy) values ('78', '1')");
            DB.GetData("exec PrintQSetting @RxID = '77', @UserID = '1', @RPHID = '1'");
            // Only 77 is gone, because the exec text ran the procedure for that Rx alone.
            Assert.Equal(0, queued("77"));
            Assert.Equal(1, queued("78"));
            // The named wrapper, given the same three arguments, must clear 78 the same way.
            DB.PrintQSetting("78", "1", "1");
            Assert.Equal(0, queued("78"));

            // The instance call returns the new claim's RecordID as text. Per the checks below,
            // the empty and null arguments must end up as NULL in InsurancePlanID and Response.
            string id = new DB().RXP_Insert_ClaimTranmission("EMDEON", 0, "B1", "5", "", "12", "1", "", "request", "request", null, "DOE, JOHN", "1", "1");
            // long.Parse makes a non-numeric id fail here instead of being pasted into the query.
            DataRow claim = DB.GetData("select TransactionType, RxID, InsurancePlanID, Response from Rx_ClaimTransmission where RecordID = " + long.Parse(id)).Rows[0];
            Assert.Equal("B1", claim["TransactionType"]);
            Assert.Equal(12L, Convert.ToInt64(claim["RxID"]));
            Assert.Equal(DBNull.Value, claim["InsurancePlanID"]);
            Assert.Equal(DBNull.Value, claim["Response"]);
        }

        [Fact]
        public void BadSqlThrowsToTheCallerWhichLogsIt()
        {
            // The GUID suffix makes the module name unique, so the log check can only match the
            // entry written by this run.
            string module = "DBTests" + Guid.NewGuid().ToString("N");
            try
            {
                DB.GetData("select NoSuchColumn from RX_Pharmacy");
                // If GetData does not throw, this assertion's own exception is caught and logged
                // too. The test then fails at the lowercase check below instead of here.
                Assert.True(false, "no error");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(module, "Bad", ex.Message, ex, true, "BelmeRix Pharmacy", "tests");
            }
            string log = File.ReadAllText(Errorlog.LogFile);
            Assert.Contains(module + ".Bad", log);
            // Contains is case-sensitive, so the logged message must hold the column name in lower
            // case.
            Assert.Contains("nosuchcolumn", log);
        }

        [Fact]
        public void StartReadsThePharmacyFromTheDatabase()
        {
            // Renames every pharmacy row, so LoadSettings must read the new name from the
            // database.
            DB.ExecuteQuery("update RX_Pharmacy set Name = 'Pharmacy From The Database'");
            try
            {
                Program.LoadSettings();
                Assert.Equal("Pharmacy From The Database", GlobalData.GlobalVariables.PharmacyName);
                Assert.Equal("1", GlobalData.GlobalVariables.PharmacyCode);
            }
            finally
            {
                // Restored in finally because the other tests expect BelmeRix Pharmacy, even after
                // a failed assertion here.
                DB.ExecuteQuery("update RX_Pharmacy set Name = 'BelmeRix Pharmacy'");
            }
        }
    }
}
