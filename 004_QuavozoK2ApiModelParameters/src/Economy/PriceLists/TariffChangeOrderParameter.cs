/*
 * Holds two integer identifiers and a lowercase up flag, which is false when omitted.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
        public bool up { get; set; }
    }
}
