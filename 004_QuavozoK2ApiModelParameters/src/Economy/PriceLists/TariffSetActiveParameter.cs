/*
 * Holds two integer identifiers and a TAR_Active flag, each at its default when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
        public bool TAR_Active { get; set; }
    }
}
