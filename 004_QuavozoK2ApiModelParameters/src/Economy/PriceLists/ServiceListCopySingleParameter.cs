/*
 * Carries OFF_Id and the SEL_Id of the service list to copy.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListCopySingleParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
