/*
 * Export request bags: a DataSet with a table name, a table name or SQL text for an office, or
 * just an office id.
 */
using System.Data;

namespace Quavozo.K2.Api.Model.Parameters.XMLImport
{
    public class ExportPerformExportParameter
    {
        public DataSet ds { get; set; }
        public string tableName { get; set; }
    }

    public class ExportExportTableParameter
    {
        public int OFF_Id { get; set; }
        public string tableName { get; set; }
    }

    public class ExportExportSQLParameter
    {
        public int OFF_Id { get; set; }
        public string sql { get; set; }
        /// <summary>
        /// A plain settable string in the request, like the errorMessage fields on the import
        /// parameters.
        /// </summary>
        public string errorMessage { get; set; }
    }

    public class ExportGetTablesParameter
    {
        public int OFF_Id { get; set; }
    }
}
