/*
 * Fills SqlCommand parameters from a flat list of alternating names and values, renders a command
 * as the EXEC statement it runs, and keeps a shared, capped list of recent calls. Derived classes
 * build commands with AddParameters and the NullIfZeroOrEmpty helpers, which turn zero or empty
 * values into null that DBNullIfNull then turns into SQL NULL. On failure LogDatabaseError logs
 * the EXEC text from GetStoredProcedureCall, which ExecutedCommandInformation also uses when a
 * call is recorded through AddExecutedCommand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Quavozo.Utility.Database
{
    /// <summary>
    /// Base of the server's database access: stored procedure calls through SqlClient. The
    /// parameter building here is shared with SimpleDatabase.DatabaseAccess.
    /// </summary>
    public class DatabaseAccess
    {
        /// <summary>
        /// Writes the command as the EXEC statement that it runs, for the error log.
        /// </summary>
        public static string GetStoredProcedureCall(SqlCommand cmd)
        {
            // Example: command k2_x with @a=5 and @b="O'Neil" gives EXEC k2_x @a=5, @b='O''Neil'.
            StringBuilder sb = new StringBuilder();
            sb.Append("EXEC ").Append(cmd.CommandText);
            // A space follows the procedure name before the first parameter; every later parameter
            // is preceded by a comma.
            string separator = " ";
            foreach (SqlParameter p in cmd.Parameters)
            {
                // A return value parameter has no place in EXEC argument syntax, so it is left
                // out.
                if (p.Direction == ParameterDirection.ReturnValue)
                {
                    continue;
                }
                sb.Append(separator).Append(p.ParameterName).Append("=");
                // Both a null Value and DBNull print as NULL.
                if (p.Value == null || p.Value == DBNull.Value)
                {
                    sb.Append("NULL");
                }
                else if (p.Value is string || p.Value is DateTime || p.Value is Guid)
                {
                    // Strings, dates and GUIDs are quoted with embedded single quotes doubled, as
                    // in a T-SQL literal; this conversion uses the current culture.
                    sb.Append("'").Append(Convert.ToString(p.Value).Replace("'", "''")).Append("'");
                }
                else
                {
                    // Invariant culture keeps a decimal point, so 1.5 prints as 1.5 whatever the
                    // machine's culture.
                    sb.Append(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture));
                }
                // Both Output and InputOutput parameters get OUTPUT.
                if (p.Direction != ParameterDirection.Input)
                {
                    sb.Append(" OUTPUT");
                }
                separator = ", ";
            }
            return sb.ToString();
        }

        /// <summary>
        /// Static, so one list is shared by all instances and threads; every access locks on the
        /// list itself.
        /// </summary>
        private static readonly List<ExecutedCommandInformation> _executedCommands = new List<ExecutedCommandInformation>();

        /// <summary>
        /// When set, successful calls are recorded too; failed calls always are.
        /// </summary>
        public static bool LogExecutedCommands { get; set; }

        /// <summary>
        /// The last 100 recorded calls, newest first.
        /// </summary>
        public static List<ExecutedCommandInformation> ExecutedCommands
        {
            // A copy is returned under the lock, so the caller can enumerate it while other
            // threads keep adding.
            get { lock (_executedCommands) { return new List<ExecutedCommandInformation>(_executedCommands); } }
        }

        protected static void AddExecutedCommand(ExecutedCommandInformation c)
        {
            lock (_executedCommands)
            {
                // Inserting at index 0 keeps the newest first.
                _executedCommands.Insert(0, c);
                // When the 101st entry arrives, index 100 is the oldest and is dropped, keeping
                // the count at 100.
                if (_executedCommands.Count > 100)
                {
                    _executedCommands.RemoveAt(100);
                }
            }
        }

        /// <summary>
        /// Logs a failed stored procedure call with its EXEC text (or the name and values when no
        /// command was built yet) and the timeout, and returns the logged text.
        /// </summary>
        protected string LogDatabaseError(string message, string storedProcedureName, int? timeoutSeconds, Exception e, SqlCommand cmd, object[] keyValueList)
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(message))
            {
                sb.AppendLine(message);
            }
            // Without a command the raw list is joined, so names and values alternate, e.g. EXEC
            // k2_x a, 5, b, 6.
            sb.AppendLine(cmd != null ? GetStoredProcedureCall(cmd) : "EXEC " + storedProcedureName + " " + string.Join(", ", keyValueList ?? new object[0]));
            if (timeoutSeconds.HasValue)
            {
                sb.AppendLine("Timeout: " + timeoutSeconds.Value + " s");
            }
            // e is wrapped in an exception whose message is the current stack trace, so the log
            // shows where the logging call came from as well as e.
            sb.AppendLine(Util.AppendException(new Exception(Environment.StackTrace, e)));
            Util.LogError(e, sb.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// keyValueList must alternate name, value; a non-null name is required, and an odd count
        /// throws IndexOutOfRangeException when the last value is read.
        /// </summary>
        protected void AddParameters(SqlCommand cmd, string outputParameterName, params object[] keyValueList)
        {

            for (int i = 0; i < keyValueList.Length; i++)
            {
                string name = keyValueList[i].ToString();
                // ++i consumes the value, so with the loop's own i++ each pass advances by two.
                object val = keyValueList[++i];
                SqlParameter para = null;

                // A name written as name=type fixes the SQL type, e.g. "Comment=text"; only the
                // text before the first '=' becomes the parameter name.
                if (name.Contains("="))
                {
                    var nameTypeSplit = name.Split('=');
                    // The type word is lower-cased, so "Text" and "text" choose the same case.
                    string type = nameTypeSplit[1].ToLower();
                    switch (type)
                    {
                        case "nullifemptynotrim":
                            para = new SqlParameter("@" + nameTypeSplit[0], SqlDbType.VarChar);

                            // A value that is not a string also becomes NULL; a string is kept as
                            // given, spaces included.
                            string s = val as string;
                            if (s == null || s.Length == 0)
                                para.Value = DBNull.Value;
                            else
                                para.Value = s;

                            cmd.Parameters.Add(para);
                            break;
                        case "text":
                            // The text, image, varbinary and variant cases fix the SqlDbType
                            // instead of letting AddWithValue infer it from the value's CLR type.
                            para = new SqlParameter("@" + nameTypeSplit[0], SqlDbType.Text);
                            para.Value = this.DBNullIfNull(val);
                            cmd.Parameters.Add(para);
                            break;
                        case "image":
                            para = new SqlParameter("@" + nameTypeSplit[0], SqlDbType.Image);
                            para.Value = this.DBNullIfNull(val);
                            cmd.Parameters.Add(para);
                            break;
                        case "varbinary":
                            para = new SqlParameter("@" + nameTypeSplit[0], SqlDbType.VarBinary);
                            para.Value = this.DBNullIfNull(val);
                            cmd.Parameters.Add(para);
                            break;
                        case "variant":
                            para = new SqlParameter("@" + nameTypeSplit[0], SqlDbType.Variant);
                            para.Value = this.DBNullIfNull(val);
                            cmd.Parameters.Add(para);
                            break;
                        default:
                            // The original, not lower-cased, text is tested here, so the prefix
                            // must be written in lower case.
                            if (nameTypeSplit[1].StartsWith("tabletype:"))
                            {
                                para = new SqlParameter("@" + nameTypeSplit[0], SqlDbType.Structured);
                                // E.g. "Ids=tabletype:dbo.IdList" gives a structured @Ids whose
                                // TypeName is dbo.IdList.
                                para.TypeName = nameTypeSplit[1].Substring("tabletype:".Length);
                                para.Value = this.DBNullIfNull(val);
                                cmd.Parameters.Add(para);
                            }
                            else
                            {
                                // Any other type word is ignored and the type is inferred from the
                                // value.
                                para = cmd.Parameters.AddWithValue("@" + nameTypeSplit[0], this.DBNullIfNull(val));
                            }
                            break;
                    }
                }
                else if (val is string && val != null)
                    para = cmd.Parameters.AddWithValue("@" + name, ((string)val).Trim());
                else
                    para = cmd.Parameters.AddWithValue("@" + name, this.DBNullIfNull(val));

                // The full name text is compared, so an entry written as name=type never matches
                // here.
                if (para != null && !string.IsNullOrEmpty(outputParameterName) && name == outputParameterName)
                    para.Direction = ParameterDirection.Output;
            }

            // Whenever an output name is given, an int OUTPUT parameter of that name, starting at
            // 0, is appended after the listed ones.
            if (!string.IsNullOrEmpty(outputParameterName))
            {
                SqlParameter para = new SqlParameter("@" + outputParameterName, SqlDbType.Int);
                para.Direction = ParameterDirection.Output;
                para.Value = 0;
                cmd.Parameters.Add(para);
            }


        }

        /// <summary>
        /// SqlClient does not send a parameter whose Value is null, so null must become DBNull for
        /// the procedure to receive SQL NULL.
        /// </summary>
        protected object DBNullIfNull(object o)
        {
            if (o == null)
                return DBNull.Value;
            else
                return o;
        }

        protected object NullIfZeroOrEmpty(object value)
        {
            return (value == null || Convert.ToDouble(value) == 0) ? null : value;
        }

        protected object NullIfZeroOrEmpty(int checkValue)
        {
            return checkValue == 0 ? null : (object)checkValue;
        }

        protected object NullIfZeroOrEmpty(decimal checkValue)
        {
            return checkValue == 0 ? null : (object)checkValue;
        }

        protected object NullIfZeroOrEmpty(bool? checkValue)
        {
            // false is kept as false; only a missing value gives null.
            return checkValue == null ? null : (object)checkValue.Value;
        }

        protected object NullIfZeroOrEmpty(float checkValue)
        {
            return checkValue == 0 ? null : (object)checkValue;
        }

        protected object NullIfZeroOrEmpty(DateTime value)
        {
            // Convert.ToDateTime(null) is DateTime.MinValue, so only MinValue gives null.
            return value == Convert.ToDateTime(null) ? null : (object)value;
        }

        protected object NullIfZeroOrEmpty(DateTime? value)
        {
            // Null and DateTime.MinValue both give null.
            return (value == null || value == Convert.ToDateTime(null)) ? null : (object)value;
        }

        protected object NullIfZeroOrEmpty(string value)
        {
            // Only null and "" give null; a string of spaces is kept.
            return (value == null || string.IsNullOrEmpty(value)) ? null : value;
        }

        protected object NullIfZeroOrLessOrEmpty(int? value)
        {
            // Null, 0 and negatives give null, e.g. -1 gives null and 5 stays 5.
            return (value == null || value <= 0) ? null : (object)value;
        }
    }
}
