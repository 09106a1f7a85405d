/*
 * Carries OFF_Id and a PRO_Id for the product GetAllSingle request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
    }
}
