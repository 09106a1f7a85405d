/*
 * Carries OFF_Id, SEL_Id and the SEL_Active value, false when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
        public bool SEL_Active { get; set; }
    }
}
