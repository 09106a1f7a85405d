/*
 * Carries OFF_Id and the SEL_Id whose products are listed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
