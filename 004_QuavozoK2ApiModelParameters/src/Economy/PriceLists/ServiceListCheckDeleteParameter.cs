/*
 * Carries OFF_Id and the SEL_Id for the service list CheckDelete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
