/*
 * Carries OFF_Id, the PRO_Id to copy and the destination SEL_Id_To.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductCopyParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
        public int SEL_Id_To { get; set; }
    }
}
