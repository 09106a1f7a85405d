/*
 * Carries OFF_Id, PRO_Id and the new PRO_Name for a rename.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
        public string PRO_Name { get; set; }
    }
}
