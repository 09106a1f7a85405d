/*
 * Carries OFF_Id with SEL_Id_From and SEL_Id_To for a root copy of products.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductCopyRootParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id_From { get; set; }
        public int SEL_Id_To { get; set; }
    }
}
