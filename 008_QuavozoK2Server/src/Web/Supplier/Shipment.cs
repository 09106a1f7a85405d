/*
 * Serves the supplier side of shipment data within an OFF_Id. It covers driver and vehicle
 * summaries and shipment lists for a date range, single and current shipments, customer search and
 * allowed shipment statuses, plus two writes: an internal delivery message and a checked flag.
 * Driver methods filter by EMP_Id and vehicle methods by VHC_Id, each alongside SUP_Id. The
 * ownership checks are separate calls that nothing here runs before the reads or writes. No state
 * is held, so calls can come in any order.
 */
using System;
using System.Data;
using Quavozo.Utility;
using Quavozo.K2.Model.Web;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Server.Web.Supplier
{
    public class Shipment : DatabaseAccess
    {
        /// <summary>
        /// The message is sent as the DEL_Text parameter of delivery DEL_Id, and the bool is
        /// whatever ExecuteNonQuery returns.
        /// </summary>
        public bool SaveInternalMessage(int OFF_Id,int DEL_Id,string internalMessage)
        {
            return this.ExecuteNonQuery("k2_inetu_shi_save_internal_message",
                "OFF_Id",OFF_Id
                ,"DEL_Id",DEL_Id
                ,"DEL_Text",internalMessage);
        }
        /// <summary>
        /// Covers all drivers of the supplier, while GetDriverSummary narrows the result to one
        /// EMP_Id.
        /// </summary>
        public DataSet GetDriversSummary(int OFF_Id, int SUP_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inetu_shi_get_drivers_summary"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        public DataSet GetDriverSummary(int OFF_Id, int SUP_Id, int EMP_Id, DateTime DateFrom, DateTime DateTo
            , bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inetu_shi_get_driver_summary"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "EMP_Id", EMP_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        /// <summary>
        /// Same parameters as GetDriverSummary, but runs the shipment-list command instead of the
        /// summary one.
        /// </summary>
        public DataSet GetDriverShipments(int OFF_Id, int SUP_Id, int EMP_Id, DateTime DateFrom, DateTime DateTo
            , bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inetu_shi_get_driver_shipments"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "EMP_Id", EMP_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        /// <summary>
        /// The vehicle methods mirror the driver ones, with VHC_Id in place of EMP_Id.
        /// </summary>
        public DataSet GetVehiclesSummary(int OFF_Id, int SUP_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            DataSet ds= ExecuteDataSet("k2_inetu_shi_get_vehicles_summary"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
            return ds;
            
        }

        public DataSet GetVehicleSummary(int OFF_Id, int SUP_Id, int VHC_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inetu_shi_get_vehicle_summary"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "VHC_Id", VHC_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        public DataSet GetVehicleShipments(int OFF_Id, int SUP_Id, int VHC_Id, DateTime DateFrom, DateTime DateTo, bool IncludeFuelExtra)
        {
            return ExecuteDataSet("k2_inetu_shi_get_vehicle_shipments"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "VHC_Id", VHC_Id
                , "DateFrom", DateFrom
                , "DateTo", DateTo
                , "IncludeFuelExtra", IncludeFuelExtra);
        }

        /// <summary>
        /// SUP_OFF_Id is a separate parameter from OFF_Id, and the two are not required to be equal
        /// here.
        /// </summary>
        public DataSet GetSingle(int OFF_Id, int SHI_Id, int SUP_OFF_Id, int SUP_Id, bool includeAll)
        {
            return ExecuteDataSet("k2_inetu_shi_get_single"
                , "OFF_Id", OFF_Id
                , "SHI_Id", SHI_Id
                , "SUP_OFF_Id", SUP_OFF_Id
                , "SUP_Id", SUP_Id
                , "IncludeAll", includeAll
                );
        }

        public DataSet SearchCustomer(int OFF_Id, string keyWord)
        {
            // A null keyword returns null without a query. An empty string is still sent, so
            // callers must handle both null and an empty DataSet.
            if (keyWord == null)
                return null;
            return ExecuteDataSet("k2_inetu_ord_search_customers"
                    , "OFF_Id", OFF_Id
                    , "keyWord", keyWord
                );
        }

        public bool CheckOwnershipDelivery(int OFF_Id, int SUP_Id, int DEL_Id)
        {
            // True only when the scalar result is greater than zero, and the shipment check below
            // follows the same rule.
            return Util.CheckForNullInteger(ExecuteScalar("k2_inetu_shi_check_ownership_delivery"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "DEL_Id", DEL_Id
                )) > 0;
        }

        public bool CheckOwnershipShipment(int OFF_Id, int SUP_Id, int SHI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_inetu_shi_check_ownership_shipment"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "SHI_Id", SHI_Id
                )) > 0;
        }

        public DataSet GetCurrent(int OFF_Id, int SUP_Id, int IOS_Id, STY_ShipmentType STY_Id, bool includeAll)
        {
            // OFF_Id zero returns null without running the command.
            if (OFF_Id == 0) 
                return null;
            // STY_Id reaches NullIfZeroOrEmpty as its integer value, and the other arguments are
            // passed unchanged.
            DataSet ds=ExecuteDataSet("k2_inetu_shi_get_current"
                , "OFF_Id", OFF_Id
                , "SUP_Id", SUP_Id
                , "IOS_Id", IOS_Id
                , "STY_Id", NullIfZeroOrEmpty((int)STY_Id)
                , "IncludeAll", includeAll
                );
            return ds;
        }

        public DataSet GetAllowedShipmentStatuses(int OFF_Id
            ,bool? STS_AvailableOnTerminalWeb
            ,bool? STS_AvailableOnSupplierWeb
            ,bool? STS_AvailableOnSubcontractorWeb
            ,bool? STS_AvailableOnVehicleWeb
            ,bool? STS_AvailableOnEmployeeWeb)
        {
            // OFF_Id zero returns null without a query; otherwise each nullable flag, null
            // included, is passed through unchanged.
            if (OFF_Id == 0) 
                return null;

            DataSet ds = ExecuteDataSet("k2_inetu_shi_get_allowed_statuses"
                , "OFF_Id", OFF_Id
                , "STS_AvailableOnTerminalWeb", STS_AvailableOnTerminalWeb
                , "STS_AvailableOnSupplierWeb", STS_AvailableOnSupplierWeb
                , "STS_AvailableOnSubcontractorWeb", STS_AvailableOnSubcontractorWeb
                , "STS_AvailableOnVehicleWeb", STS_AvailableOnVehicleWeb
                , "STS_AvailableOnEmployeeWeb", STS_AvailableOnEmployeeWeb
                );
            return ds;
        }

        public bool SetShipmentChecked(int OFF_Id, int SHI_Id, bool isChecked)
        {
            // isChecked is written as SHI_ShipmentChecked for SHI_Id, and the bool is whatever
            // ExecuteNonQuery returns.
            return this.ExecuteNonQuery("k2_inetu_shi_set_checked",
                "OFF_Id", OFF_Id
                , "SHI_Id", SHI_Id
                ,"SHI_ShipmentChecked", isChecked
            );
        }
    }
}
