
/*
 * Holds OFF_Id and five nullable availability flags, so each flag can be true, false or null, and
 * null stays distinct from false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Supplier
{
    public class ShipmentGetAllowedShipmentStatusesParameter
    {
        public int OFF_Id { get; set; }
        public bool? STS_AvailableOnTerminalWeb { get; set; }
        public bool? STS_AvailableOnSupplierWeb { get; set; }
        public bool? STS_AvailableOnSubcontractorWeb { get; set; }
        public bool? STS_AvailableOnVehicleWeb { get; set; }
        public bool? STS_AvailableOnEmployeeWeb { get; set; }
    }
}
