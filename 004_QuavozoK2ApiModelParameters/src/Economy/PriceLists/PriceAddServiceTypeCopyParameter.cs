/*
 * Carries OFF_Id, PAT_Id and SEL_Id_To as three independent settable ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeCopyParameter
    {
        public int OFF_Id { get; set; }
        public int PAT_Id { get; set; }
        public int SEL_Id_To { get; set; }
    }
}
