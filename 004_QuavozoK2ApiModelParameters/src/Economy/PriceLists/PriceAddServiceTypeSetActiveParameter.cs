/*
 * Holds OFF_Id, PAT_Id and a PAT_Active flag, which is false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id { get; set; }
        public bool PAT_Active { get; set; }
    }
}
