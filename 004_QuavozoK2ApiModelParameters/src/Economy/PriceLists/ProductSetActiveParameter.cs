/*
 * Carries OFF_Id, PRO_Id and the PRO_Active value, false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ProductSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int PRO_Id { get; set; }
        public bool PRO_Active { get; set; }
    }
}
