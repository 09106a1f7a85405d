/*
 * Holds OFF_Id and a SEL_Id_From, SEL_Id_To pair, each defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceAddServiceTypeCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id_From { get; set; }
        public int SEL_Id_To { get; set; }
    }
}
