/*
 * Carries OFF_Id, a PCC_Id and the Scale flag for fetching product price rows; Scale is false when
 * unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductPriceGetAllPriceRowsParameter
    {
        public int OFF_Id { get; set; }
        public int PCC_Id { get; set; }
        public bool Scale { get; set; }
    }
}
