/*
 * Carries OFF_Id and PIT_Id as plain ints with no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsCalculatePriceItemCostParameter
    {
        public int OFF_Id { get; set; }
        public int PIT_Id { get; set; }
    }
}
