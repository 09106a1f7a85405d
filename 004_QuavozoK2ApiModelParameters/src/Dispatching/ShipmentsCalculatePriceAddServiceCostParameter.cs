/*
 * Carries OFF_Id and PAS_Id as plain ints with no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsCalculatePriceAddServiceCostParameter
    {
        public int OFF_Id { get; set; }
        public int PAS_Id { get; set; }
    }
}
