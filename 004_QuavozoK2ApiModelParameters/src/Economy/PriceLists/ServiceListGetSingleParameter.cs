/*
 * Carries OFF_Id and the SEL_Id of the one service list to fetch.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
