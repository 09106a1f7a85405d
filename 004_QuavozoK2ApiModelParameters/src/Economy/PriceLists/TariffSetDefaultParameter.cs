/*
 * Holds two integer identifiers with no logic; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
    }
}
