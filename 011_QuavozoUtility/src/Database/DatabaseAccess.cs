using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Quavozo.Utility.Database
{
    /// <summary>
    /// Base of the server's database access: stored procedure calls through SqlClient.
    /// </summary>
    public class DatabaseAccess
    {
        /// <summary>
        /// Writes the command as the EXEC statement that it runs, for the error log.
        /// </summary>
        public static string GetStoredProcedureCall(SqlCommand cmd)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("EXEC ").Append(cmd.CommandText);
            string separator = " ";
            foreach (SqlParameter p in cmd.Parameters)
            {
                if (p.Direction == ParameterDirection.ReturnValue)
                {
                    continue;
                }
                sb.Append(separator).Append(p.ParameterName).Append("=");
                if (p.Value == null || p.Value == DBNull.Value)
                {
                    sb.Append("NULL");
                }
                else if (p.Value is string || p.Value is DateTime || p.Value is Guid)
                {
                    sb.Append("'").Append(Convert.ToString(p.Value).Replace("'", "''")).Append("'");
                }
                else
                {
                    sb.Append(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture));
                }
                if (p.Direction != ParameterDirection.Input)
                {
                    sb.Append(" OUTPUT");
                }
                separator = ", ";
            }
            return sb.ToString();
        }
    }
}
