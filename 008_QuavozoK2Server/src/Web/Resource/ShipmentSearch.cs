/*
 * Searches shipments by resource ids, a date range and text filters through the
 * k2_inetr_shi_search procedure on the inherited DatabaseAccess helpers. The method turns its date
 * strings into nullable DateTime values before the call. It sends PodSearch as false, which is the
 * only difference from ProofOfDelivery.GetShipments, so changes to one usually need the same
 * change in the other.
 */
using System;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Resource
{
    public class ShipmentSearch : DatabaseAccess
    {
        public DataSet GetShipments(int OFF_Id, int IOS_Id, int SUP_Id, int EMP_Id, int VHC_Id, int SCO_Id, int HUB_Id, int DEL_Id, int DateType, string DateFrom, string DateTo, string FreightBill, string SenderReference, string ReceiverReference, string PackageId, string From, string To, string SenderCity, string ReceiverCity, string ExtraId1, string Trail, string Resource, bool ActiveAffectsVehicleLoad, bool InScannedInPeriod, bool OutScannedInPeriod, bool Incoming, bool Outgoing, bool IncludeShipmentForOtherResources)
        {
            // A bound starts as null and stays null when its string is null or fails to parse.
            DateTime? dateFr = null;
            DateTime? dateTo = null;

            DateTime tmp;
            // TryParse uses the current culture. A failed parse gives null, not an exception, so a
            // malformed date is sent the same way as an omitted one.
            if (DateFrom != null)
                dateFr = (DateTime.TryParse(DateFrom, out tmp) ? tmp : (DateTime?)null);
            if (DateTo != null)
                dateTo = (DateTime.TryParse(DateTo, out tmp) ? tmp : (DateTime?)null);

            // DEL_Id goes through NullIfZeroOrEmpty, so an id of 0 is converted before sending.
            // PodSearch is fixed to false for this search.
            return this.ExecuteDataSet("k2_inetr_shi_search", new object[] {
                "OFF_Id", OFF_Id,
                "IOS_Id", IOS_Id,
                "SUP_Id", SUP_Id,
                "EMP_Id", EMP_Id,
                "VHC_Id", VHC_Id,
                "SCO_Id", SCO_Id,
                "HUB_Id", HUB_Id,
                "DEL_Id", this.NullIfZeroOrEmpty(DEL_Id),
                "DateType", DateType,
                "DateFrom", dateFr,
                "DateTo", dateTo,
                "FreightBill", FreightBill,
                "SenderReference", SenderReference,
                "ReceiverReference", ReceiverReference,
                "PackageId",PackageId,
                "From", From,
                "To", To,
                "SenderCity", SenderCity,
                "ReceiverCity", ReceiverCity,
                "ExtraId1", ExtraId1,
                "Trail", Trail,
                "Resource", Resource,
                "ActiveAffectsVehicleLoad", ActiveAffectsVehicleLoad,
                "InScannedInPeriod", InScannedInPeriod,
                "OutScannedInPeriod", OutScannedInPeriod,
                "Incoming", Incoming,
                "Outgoing", Outgoing,
                "PodSearch", false,
                "IncludeShipmentForOtherResources", IncludeShipmentForOtherResources});
        }
    }
}
