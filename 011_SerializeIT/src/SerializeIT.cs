/*
 * Turns a SqlCommand into a portable Base64 string and back. Save and ConnvertToString copy the
 * command text and each parameter's name, SqlDbType name and value text into three parallel string
 * arrays on a MySqlCommand. They serialize it with BinaryFormatter and Base64-encode the bytes,
 * and Save also wraps the result in an INSERT statement for the InternetQueries table. Load
 * reverses the encoding, using CommandBinder to limit which types the formatter may create, and
 * rebuilds a stored-procedure SqlCommand from the arrays.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using System.IO;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace SerializeIT
{
    public class SerializeIT
    {
        public static string Save(System.Data.SqlClient.SqlCommand cmd, string ModuleID)
        {
            MemoryStream ms = null;

            try
            {
                MySQLCommand.MySqlCommand mycmd = new MySQLCommand.MySqlCommand();
                mycmd.cmdText = cmd.CommandText;
                int i = 0;
                // The three arrays are sized to the parameter count and filled at the same index
                // i, so entry k of each describes the same parameter; Load depends on that
                // alignment.
                mycmd.ParameterDataType = new string[cmd.Parameters.Count];
                mycmd.Parameters = new string[cmd.Parameters.Count];
                mycmd.Values = new string[cmd.Parameters.Count];

                foreach (System.Data.SqlClient.SqlParameter cs in cmd.Parameters)
                {
                    mycmd.Parameters[i] = cs.ParameterName;
                    mycmd.ParameterDataType[i] = cs.SqlDbType.ToString();
                    // Both null and DBNull.Value become an empty string, so the two cannot be told
                    // apart after a round trip.
                    mycmd.Values[i] = cs.Value == null ? "" : (cs.Value == DBNull.Value ? "" : cs.Value.ToString());
                    i += 1;
                }

                BinaryFormatter bf = new BinaryFormatter();
                ms = new MemoryStream();
                bf.Serialize(ms, mycmd);

                // Doubling single quotes keeps a ModuleID such as a'b inside the SQL literal as
                // 'a''b', and a null ModuleID concatenates as an empty string. The Base64 text
                // needs no escaping because its alphabet has no quote character.
                string safeModuleID = ModuleID == null ? null : ModuleID.Replace("'", "''");

                return "Insert into InternetQueries (ModuleID,Query) values('" + safeModuleID + "','" + Convert.ToBase64String(ms.ToArray()) + "')";
            }
            catch (Exception ex)
            {
                // Any failure, including a serialization error, is rethrown to the caller; the
                // finally block still closes the stream.
                throw ex;
            }
            finally
            {
                if (null != ms)
                {
                    ms.Close();
                    ms = null;
                }
            }
        }

        /// <summary>
        /// Uses the same encoding as Save but returns only the Base64 text, without the INSERT
        /// wrapper or the try/finally.
        /// </summary>
        public static string ConnvertToString(System.Data.SqlClient.SqlCommand sqlcommand)
        {
            MemoryStream ms = null;

            MySQLCommand.MySqlCommand mycmd = new MySQLCommand.MySqlCommand();
            mycmd.cmdText = sqlcommand.CommandText;
            int i = 0;
            mycmd.ParameterDataType = new string[sqlcommand.Parameters.Count];
            mycmd.Parameters = new string[sqlcommand.Parameters.Count];
            mycmd.Values = new string[sqlcommand.Parameters.Count];

            foreach (System.Data.SqlClient.SqlParameter cs in sqlcommand.Parameters)
            {
                mycmd.Parameters[i] = cs.ParameterName;
                mycmd.ParameterDataType[i] = cs.SqlDbType.ToString();
                mycmd.Values[i] = cs.Value == null ? "" : (cs.Value == DBNull.Value ? "" : cs.Value.ToString());
                i += 1;
            }

            BinaryFormatter bf = new BinaryFormatter();
            ms = new MemoryStream();
            bf.Serialize(ms, mycmd);

            return Convert.ToBase64String(ms.ToArray());
        }

        public static System.Data.SqlClient.SqlCommand Load(string str)
        {
            MemoryStream ms = null;
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The binder is set before Deserialize so that every type named in the stream
                // passes through CommandBinder.
                bf.Binder = new CommandBinder();

                ms = new MemoryStream(Convert.FromBase64String(str));
                int i = 0;
                MySQLCommand.MySqlCommand mycmd = (MySQLCommand.MySqlCommand)bf.Deserialize(ms);
                SqlCommand myCommand = null;


                if (mycmd != null)
                {

                    myCommand = new System.Data.SqlClient.SqlCommand();
                    // The rebuilt command is always a stored procedure, whatever CommandType the
                    // encoded command had, and no connection is attached.
                    myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    myCommand.CommandText = mycmd.cmdText;

                    // i walks the parallel arrays in step with the names. Type names are matched
                    // with Contains, so branch order matters: NVarChar takes the VarChar branch,
                    // SmallInt and TinyInt take Int, BigInt is excluded there and caught below,
                    // SmallDateTime maps to DateTime and SmallMoney to Money. A type matching no
                    // branch, such as Char or Float, adds no parameter, but i still advances.
                    foreach (string sParam in mycmd.Parameters)
                    {

                        if (mycmd.ParameterDataType[i].Contains("VarChar"))
                        {
                            myCommand.Parameters.Add(sParam, SqlDbType.VarChar).Value = mycmd.Values[i].ToString();
                        }
                        else if (mycmd.ParameterDataType[i].Contains("Int") && !mycmd.ParameterDataType[i].Contains("BigInt"))
                        {
                            // An empty value, as written for null or DBNull, makes Convert.ToInt32
                            // throw FormatException, which reaches the caller; the same holds for
                            // the other numeric, date and Bit conversions.
                            myCommand.Parameters.Add(sParam, SqlDbType.Int).Value = Convert.ToInt32(mycmd.Values[i].ToString());
                        }
                        else if (mycmd.ParameterDataType[i].Contains("DateTime"))
                        {
                            myCommand.Parameters.Add(sParam, SqlDbType.DateTime).Value = Convert.ToDateTime(mycmd.Values[i].ToString());
                        }
                        else if (mycmd.ParameterDataType[i].Contains("Decimal"))
                        {
                            myCommand.Parameters.Add(sParam, SqlDbType.Decimal).Value = Convert.ToDecimal(mycmd.Values[i].ToString());
                        }
                        else if (mycmd.ParameterDataType[i].Contains("Money"))
                        {
                            myCommand.Parameters.Add(sParam, SqlDbType.Money).Value = Convert.ToDecimal(mycmd.Values[i].ToString());
                        }
                        else if (mycmd.ParameterDataType[i].Contains("BigInt"))
                        {
                            myCommand.Parameters.Add(sParam, SqlDbType.BigInt).Value = Convert.ToInt64(mycmd.Values[i].ToString());
                        }
                        else if (mycmd.ParameterDataType[i].Contains("Bit"))
                        {
                            // Convert.ToBoolean accepts "True" or "False" as produced by
                            // Boolean.ToString, giving 1 or 0.
                            myCommand.Parameters.Add(sParam, SqlDbType.Bit).Value = Convert.ToBoolean(mycmd.Values[i].ToString()) == true ? 1 : 0;
                        }
                        i++;
                    }
                }
                return myCommand;

            }

            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (null != ms)
                {
                    ms.Close();
                    ms = null;
                }
            }
        }

        private sealed class CommandBinder : SerializationBinder
        {
            /// <summary>
            /// The MySqlCommand type is matched by full name alone, ignoring the recorded assembly
            /// name. Any other type must resolve and be a primitive, string, string[] or a type
            /// from MySqlCommand's assembly; otherwise deserialization stops with a
            /// SerializationException.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type commandType = typeof(MySQLCommand.MySqlCommand);
                if (typeName == commandType.FullName)
                {
                    return commandType;
                }

                // With throwOnError set to false, an unresolvable name yields null and falls
                // through to the exception.
                Type found = Type.GetType(typeName + ", " + assemblyName, false);
                if (found != null &&
                    (found.Assembly == commandType.Assembly || found.IsPrimitive || found == typeof(string) || found == typeof(string[])))
                {
                    return found;
                }

                throw new SerializationException("Unexpected type in serialized command: " + typeName);
            }
        }
    }
}
