/*
 * Carries OFF_Id and an ItemId for the service list ChangeOrderAlpha request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
    public class ServiceListChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }
}
