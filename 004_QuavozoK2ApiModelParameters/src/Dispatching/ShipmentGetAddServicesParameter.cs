/*
 * Carries OFF_Id and SHI_Id as plain ints; unset values read 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentGetAddServicesParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
