/*
 * Carries OFF_Id and a SEL_Id for the service list GetAllSingle request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }
}
