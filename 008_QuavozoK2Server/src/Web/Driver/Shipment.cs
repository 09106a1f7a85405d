/*
 * Reads shipment data for an EMP_Id and checks ownership through stored procedures on the
 * inherited DatabaseAccess helpers. The summary and list reads take the same date range and a
 * fuel-extra flag. GetSingle and GetCurrent also take an include-all flag. GetCurrent returns null
 * for an office id of 0. The two ownership checks give true only when the converted scalar is
 * positive.
 */
using System;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Web.Driver
{
    public class Shipment : DatabaseAccess
    {
        /// <summary>
        /// The arguments match GetDriverShipments exactly, but go to the summary procedure instead
        /// of the per-shipment one.
        /// </summary>
        public DataSet GetDriverSummary(int OFF_Id, int EMP_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return this.ExecuteDataSet("k2_inete_shi_get_driver_summary", new object[] { 
                "OFF_Id", OFF_Id, 
                "EMP_Id", EMP_Id, 
                "DateFrom", DateFrom, 
                "DateTo", DateTo, 
                "IncludeFuelExtra", IncludeFuelExtra });
        }
        public DataSet GetDriverShipments(int OFF_Id, int EMP_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return this.ExecuteDataSet("k2_inete_shi_get_driver_shipments", new object[] {
                "OFF_Id", OFF_Id, 
                "EMP_Id", EMP_Id, 
                "DateFrom", DateFrom, 
                "DateTo", DateTo, 
                "IncludeFuelExtra", IncludeFuelExtra });
        }

        /// <summary>
        /// EMP_OFF_Id is sent apart from OFF_Id, so the shipment's office and the employee's office
        /// can differ.
        /// </summary>
        public DataSet GetSingle(int OFF_Id, int SHI_Id, int EMP_OFF_Id, int EMP_Id, bool includeAll)
        {
            return this.ExecuteDataSet("k2_inete_shi_get_single", new object[] { 
                "OFF_Id", OFF_Id, 
                "SHI_Id", SHI_Id,
                "EMP_OFF_Id", EMP_OFF_Id,
                "EMP_Id", EMP_Id,
                "IncludeAll", includeAll});
        }

        public DataSet GetCurrent(int OFF_Id, int EMP_Id, int IOS_Id, STY_ShipmentType STY_Id, bool includeAll)
        {
            // If OFF_Id is 0, the method returns null before any database call.
            if (OFF_Id == 0)
                return null;

            return this.ExecuteDataSet("k2_inete_shi_get_current", new object[] { 
                "OFF_Id", OFF_Id,
                "EMP_Id", EMP_Id, 
                "IOS_Id", IOS_Id,
                "STY_Id", this.NullIfZeroOrEmpty((int) STY_Id),
                "IncludeAll", includeAll });
        }

        /// <summary>
        /// A positive converted scalar means ownership. Zero or a negative value gives false.
        /// CheckOwnershipShipment below uses the same rule.
        /// </summary>
        public bool CheckOwnershipDelivery(int OFF_Id, int EMP_Id, int DEL_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inete_shi_check_ownership_delivery", new object[] { "OFF_Id", OFF_Id, "EMP_Id", EMP_Id, "DEL_Id", DEL_Id })) > 0;
        }
        public bool CheckOwnershipShipment(int OFF_Id, int EMP_Id, int SHI_Id)
        {
            return Util.CheckForNullInteger(this.ExecuteScalar("k2_inete_shi_check_ownership_shipment", new object[] { "OFF_Id", OFF_Id, "EMP_Id", EMP_Id, "SHI_Id", SHI_Id })) > 0;
        }
    }
}
