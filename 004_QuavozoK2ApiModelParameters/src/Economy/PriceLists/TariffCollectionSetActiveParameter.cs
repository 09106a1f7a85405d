/*
 * Holds two integer identifiers and a TCO_Active flag, each at its default when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffCollectionSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TCO_Id { get; set; }
        public bool TCO_Active { get; set; }
    }
}
