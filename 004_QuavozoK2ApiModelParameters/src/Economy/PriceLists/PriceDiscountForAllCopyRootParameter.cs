/*
 * Holds OFF_Id, PLI_Id_From, PLI_Id_To and ParentId, the same four ints as the Customer and Group
 * variants.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class PriceDiscountForAllCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id_From { get; set; }
        public int PLI_Id_To { get; set; }
        public int ParentId { get; set; }
    }
}
