/*
 * Carries OFF_Id and the PRO_Id to make the default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
    }
}
