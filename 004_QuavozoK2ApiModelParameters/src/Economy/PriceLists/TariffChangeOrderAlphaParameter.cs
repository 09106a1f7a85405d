/*
 * Holds OFF_Id and an integer named x, both zero unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class TariffChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
    }
}
