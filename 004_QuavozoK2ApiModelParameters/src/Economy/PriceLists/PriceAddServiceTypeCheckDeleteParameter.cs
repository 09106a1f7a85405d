/*
 * Holds OFF_Id and PAT_Id as plain ints with no checks applied.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id { get; set; }
    }
}
