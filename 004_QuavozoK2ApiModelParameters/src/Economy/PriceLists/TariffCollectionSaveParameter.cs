/*
 * Holds three integer identifiers plus name and description strings; the strings are null, not
 * empty, until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionSaveParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
        public int SEL_Id { get; set; }
        public string TCO_Name { get; set; }
        public string TCO_Descr { get; set; }
    }
}
