/*
 * Checks several things about SerializeIT. A SqlCommand turned into a string and back keeps its
 * text, its typed parameters and a stored-procedure command type. Save wraps that string in an
 * InternetQueries insert with the module id quoted. Load throws on a serialized object of another
 * type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace BelmeRix.Tests
{
    public class SerializeITTests
    {
        [Fact]
        public void CommandWithParametersRoundTripsThroughString()
        {
            SqlCommand cmd = new SqlCommand("Rxp_SaveRx");
            cmd.Parameters.Add("@Name", SqlDbType.VarChar).Value = "Amoxicillin 500";
            cmd.Parameters.Add("@Qty", SqlDbType.Int).Value = 30;
            cmd.Parameters.Add("@Filled", SqlDbType.DateTime).Value = new DateTime(2026, 12, 1);
            cmd.Parameters.Add("@Price", SqlDbType.Money).Value = 12.5m;
            cmd.Parameters.Add("@RxID", SqlDbType.BigInt).Value = 9000000001L;
            cmd.Parameters.Add("@Active", SqlDbType.Bit).Value = true;

            // The command was built from its text alone, yet it comes back as a stored procedure,
            // so the round trip sets the command type.
            SqlCommand back = SerializeIT.SerializeIT.Load(SerializeIT.SerializeIT.ConnvertToString(cmd));

            Assert.Equal("Rxp_SaveRx", back.CommandText);
            Assert.Equal(CommandType.StoredProcedure, back.CommandType);
            Assert.Equal(6, back.Parameters.Count);
            Assert.Equal("Amoxicillin 500", back.Parameters["@Name"].Value);
            Assert.Equal(30, back.Parameters["@Qty"].Value);
            Assert.Equal(SqlDbType.Int, back.Parameters["@Qty"].SqlDbType);
            Assert.Equal(new DateTime(2026, 12, 1), back.Parameters["@Filled"].Value);
            Assert.Equal(12.5m, back.Parameters["@Price"].Value);
            Assert.Equal(9000000001L, back.Parameters["@RxID"].Value);
            Assert.Equal(SqlDbType.BigInt, back.Parameters["@RxID"].SqlDbType);
            // The Bit parameter set from true comes back as the integer 1, not as a bool.
            Assert.Equal(1, back.Parameters["@Active"].Value);
        }

        [Fact]
        public void SaveQueuesTheCommandForAModuleAndQuotesTheModule()
        {
            SqlCommand cmd = new SqlCommand("Rxp_SaveRx");
            string sql = SerializeIT.SerializeIT.Save(cmd, "O'Neil");
            // The single quote in the module id is doubled, as a SQL string literal needs.
            Assert.StartsWith("Insert into InternetQueries (ModuleID,Query) values('O''Neil','", sql);
            // The encoded command is the text after the quote that opens the second literal, with
            // the closing quote and parenthesis trimmed off.
            string encoded = sql.Substring(sql.IndexOf("','") + 3).TrimEnd(')', '\'');
            Assert.Equal("Rxp_SaveRx", SerializeIT.SerializeIT.Load(encoded).CommandText);
        }

        [Fact]
        public void LoadRefusesOtherSerializedTypes()
        {
            var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            var ms = new System.IO.MemoryStream();
            bf.Serialize(ms, new System.Collections.ArrayList());
            // A base64 string that decodes to an ArrayList must make Load throw rather than give
            // back a command.
            Assert.ThrowsAny<Exception>(() => SerializeIT.SerializeIT.Load(Convert.ToBase64String(ms.ToArray())));
        }
    }
}
