/*
 * Carries OFF_Id and the PRO_Id for the product CheckDelete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
    }
}
