/*
 * Carries three int ids, OFF_Id, UPS_Id and PSC_Id, each 0 unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureUpdateUnknownPackageScanParameter
    {
        public int OFF_Id { get; set; }
        public int UPS_Id { get; set; }
        public int PSC_Id { get; set; }
    }
}
