/*
 * Searches arriving and departing freight bills and package ids at a hub, lists remaining hubs for
 * a delivery, and looks up shipments by keyword. Each method returns the DataSet from one stored
 * procedure run through the inherited ExecuteDataSet; no arguments are transformed on the way.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System.Data;
    using Quavozo.K2.Server;
    using Model = Quavozo.K2.Model;

    public class Terminal : DatabaseAccess
    {
        public DataSet SearchArrivingFreightBill(int OFF_Id, int HUB_Id, string DEL_FreightBill)
        {
            return ExecuteDataSet(
                "k2_sw_ter_search_arriving_freight_bill",
                "OFF_Id", OFF_Id, 
                "HUB_Id", HUB_Id,
                "DEL_FreightBill", DEL_FreightBill);
        }

        public DataSet SearchDepartingFreightBill(int OFF_Id, int HUB_Id, string DEL_FreightBill)
        {
            return ExecuteDataSet(
                "k2_sw_ter_search_departing_freight_bill",
                "OFF_Id", OFF_Id, 
                "HUB_Id", HUB_Id,
                "DEL_FreightBill", DEL_FreightBill);
        }

        /// <summary>
        /// Only the arriving package search takes IncludeAlreadyDelivered; the departing search has
        /// no such flag.
        /// </summary>
        public DataSet SearchArrivingPackageId(int OFF_Id, int HUB_Id, string PAC_PackageId, bool IncludeAlreadyDelivered)
        {
            // Both package searches call an ExecuteDataSet overload with two leading arguments, a
            // null int? and 3, before the procedure name, while the freight-bill searches use the
            // plain form. Keep the two package searches consistent when changing either one.
            return ExecuteDataSet(
                default(int?), 3,
                "k2_sw_ter_search_arriving_package",
                "OFF_Id", OFF_Id,
                "HUB_Id", HUB_Id,
                "PAC_PackageId", PAC_PackageId,
                "IncludeAlreadyDelivered", IncludeAlreadyDelivered);
        }

        public DataSet SearchDepartingPackageId(int OFF_Id, int HUB_Id, string PAC_PackageId)
        {
            return ExecuteDataSet(
                default(int?), 3,
                "k2_sw_ter_search_departing_package",
                "OFF_Id", OFF_Id,
                "HUB_Id", HUB_Id,
                "PAC_PackageId", PAC_PackageId);
        }

        public DataSet GetRemainingHubs(int OFF_Id, int DEL_Id, int HUB_Id)
        {
            return ExecuteDataSet(
                "k2_sw_ter_get_remaining_hubs",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "HUB_Id", HUB_Id);
        }

        public DataSet GetShipmentsToAssignUsingIdExtensions(int OFF_Id, string keyWord, bool shipmentId, bool deliveryId, bool freightBill, bool packageId, int filter)
        {
            // deliveryId is sent under the parameter name orderId. The other three bools keep
            // their own names and travel alongside keyWord and filter.
            return ExecuteDataSet(
                "k2_mdc_get_shipments_eligible_for_self_assignment_using_id_extensions",
                "OFF_Id", OFF_Id,
                "keyWord", keyWord,
                "shipmentId", shipmentId,
                "orderId", deliveryId,
                "freightBill", freightBill,
                "packageId", packageId,
                "filter", filter);
        }
    }
}
