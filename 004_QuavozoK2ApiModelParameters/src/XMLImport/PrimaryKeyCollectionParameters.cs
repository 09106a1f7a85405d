/*
 * Lookup by columnKey, optional office and a string id, plus an empty clear request.
 */
namespace Quavozo.K2.Api.Model.Parameters.XMLImport
{
    public class PrimaryKeyCollectionContainsParameter
    {
        public string columnKey { get; set; }
        public int? OFF_Id { get; set; }
        public string id { get; set; }
    }

    public class PrimaryKeyCollectionClearParameter
    {
    }
}
