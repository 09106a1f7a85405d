/*
 * Carries OFF_Id and the SEL_Id to make the default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
