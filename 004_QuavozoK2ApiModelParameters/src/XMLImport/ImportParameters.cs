/*
 * Import request bags. They carry a fixed column value, source and target paths with a
 * stop-on-error flag, terminology tag lookups, and a table name for column sizes.
 */
namespace Quavozo.K2.Api.Model.Parameters.XMLImport
{
    public class ImportAddFixedIdValueParameter
    {
        public string columnName { get; set; }
        public string value { get; set; }
    }

    public class ImportPeformImportParameter
    {
        public string xmlSourcePath { get; set; }
        public string path { get; set; }
        public int OFF_Id { get; set; }
        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        public bool stopIfError { get; set; }
        public string errorMessage { get; set; }
    }

    /// <summary>
    /// Same as ImportPeformImportParameter plus an optional DTT_Id.
    /// </summary>
    public class ImportPeformImportxParameter
    {
        public string xmlSourcePath { get; set; }
        public string path { get; set; }
        public int? DTT_Id { get; set; }
        public int OFF_Id { get; set; }
        public bool stopIfError { get; set; }
        public string errorMessage { get; set; }
    }

    public class ImportClearTerminologyParameter
    {
    }

    public class ImportGetValuesParameter
    {
        public int OFF_Id { get; set; }
        public int DTT_Id { get; set; }
        public string tag { get; set; }
    }

    public class ImportGetTableColumnSizesParameter
    {
        public int OFF_Id { get; set; }
        public string tableName { get; set; }
    }
}
