/*
 * Identifies one record by OFF_Id and SHI_Id; nothing else is carried.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsClearContainerParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
