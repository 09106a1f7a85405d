/*
 * Searches shipments and loads package and POD type lists through stored procedures on the
 * inherited DatabaseAccess helpers. GetShipments turns its date strings into nullable DateTime
 * values, then calls the shared k2_inetr_shi_search procedure with PodSearch fixed to true. That
 * flag is the only argument that differs from ShipmentSearch.GetShipments. The other methods pass
 * office and id values straight through.
 */
using System;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Resource
{
    public class ProofOfDelivery : DatabaseAccess
    {
        public DataSet GetShipments(int OFF_Id, int IOS_Id, int SUP_Id, int EMP_Id, int VHC_Id, int SCO_Id, int HUB_Id, int DEL_Id, int DateType, string DateFrom, string DateTo, string FreightBill, string SenderReference, string ReceiverReference, string PackageId, string From, string To, string SenderCity, string ReceiverCity, string ExtraId1, string Trail, string Resource, bool ActiveAffectsVehicleLoad, bool InScannedInPeriod, bool OutScannedInPeriod, bool Incoming, bool Outgoing, bool IncludeShipmentForOtherResources)
        {
            // Both bounds start as null, so a date that is missing or can't be parsed is sent as
            // null.
            DateTime? dateFr = null;
            DateTime? dateTo = null;

            DateTime tmp;
            // DateTime.TryParse follows the current thread culture, so the same text can parse
            // differently under another culture. Text that fails to parse, such as "abc", becomes
            // null, the same as an omitted bound.
            if (DateFrom != null)
                dateFr = (DateTime.TryParse(DateFrom, out tmp) ? tmp : (DateTime?)null);
            if (DateTo != null)
                dateTo = (DateTime.TryParse(DateTo, out tmp) ? tmp : (DateTime?)null);

            // DEL_Id passes through NullIfZeroOrEmpty, while every other int filter is sent as
            // given. PodSearch is fixed to true here.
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
                "PackageId", PackageId,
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
                "PodSearch", true,
                "IncludeShipmentForOtherResources", IncludeShipmentForOtherResources});
        }

        public DataSet GetPackages(int OFF_Id, int SHI_Id)
        {
            return this.ExecuteDataSet("k2_inetr_get_packages", new object[] { "OFF_Id", OFF_Id, "SHI_Id", SHI_Id });
        }

        public DataSet GetAllPodTypes(int OFF_Id)
        {
            return this.ExecuteDataSet("k2_inetr_pod_get_pod_types", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// POT_Id picks the parent POD type whose sub-types are requested. The office id is sent as
        /// well.
        /// </summary>
        public DataSet GetAllSubPodTypes(int OFF_Id, int POT_Id)
        {
            return this.ExecuteDataSet("k2_inetr_pod_get_sub_pod_types", new object[] { "OFF_Id", OFF_Id, "POT_Id", POT_Id });
        }
    }
}
