/*
 * Holds two integer identifiers with no behavior beyond get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int TAR_Id { get; set; }
    }
}
