/*
 * Holds two integer identifiers and a TCO_Name string that is null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
        public string TCO_Name  { get; set; }
    }
}
