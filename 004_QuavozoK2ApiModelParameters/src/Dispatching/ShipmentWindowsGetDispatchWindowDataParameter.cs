/*
 * Carries three int keys, OFF_Id, SWG_Id and USR_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentWindowsGetDispatchWindowDataParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
