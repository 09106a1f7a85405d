/*
 * Carries OFF_Id and one further int for the service list GetAll request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int NotInUse { get; set; }
    }
}
