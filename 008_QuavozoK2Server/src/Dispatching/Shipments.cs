/*
 * Wraps shipment and delivery stored procedures for dispatching. Each method either calls
 * ExecuteDataSet or ExecuteScalar, inherited from DatabaseAccess, with alternating name and value
 * pairs, or delegates to another method here. Scalar results are converted through a Util helper;
 * DataSets are returned as they come. The class keeps no state of its own, so its calls need no
 * fixed order. Status changes come in layers: SetStatus, SetStatusToFinal, SetStatusToNext,
 * SetStatusToPrevious and the SetStatusToPickup and SetStatusToDelivery overloads fill unused
 * resource ids with 0 and call the matching Update method, which passes most ids through
 * NullIfZeroOrEmpty.
 */
using System;
using System.Data;

using Quavozo.Utility;
using Quavozo.K2.Model;
using Quavozo.K2.Model.Tables;


namespace Quavozo.K2.Server.Dispatching
{
    /// <summary>
    /// OFF_Id is always sent as given, while optional ids in the update methods go through
    /// NullIfZeroOrEmpty; keep that split when adding parameters.
    /// </summary>
    public class Shipments : DatabaseAccess
    {
        #region GETS
        /// <summary>
        /// Looks up one delivery by DEL_Id within office OFF_Id; both ids are sent as given.
        /// </summary>
        public DataSet GetSingleDelivery(int OFF_Id, int DEL_Id)
        {
            return ExecuteDataSet("k2_sw2_del_get_single",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id);
        }


        /// <summary>
        /// Same kind of lookup as GetSingleDelivery, but keyed by SHI_Id for callers that hold a
        /// shipment id rather than a delivery id.
        /// </summary>
        public DataSet GetSingleDeliveryByShipmentId(int OFF_Id, int SHI_Id)
        {
            return ExecuteDataSet("k2_sw2_del_get_single_by_shipment_id",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id);
        }


        /// <summary>
        /// Each of the three suggestion ids goes through NullIfZeroOrEmpty before the call, while
        /// OFF_Id and SHI_Id are sent as given.
        /// </summary>
        public DataSet SetResourceSuggestion(int OFF_Id, int SHI_Id, int SHI_OFF_Id_Resource_Suggestion, int SHI_VHC_Id_Suggestion, int SHI_EMP_Id_Suggestion)
        {
            return ExecuteDataSet("k2_sw_shi_set_resource_suggestion",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "SHI_OFF_Id_Resource_Suggestion", NullIfZeroOrEmpty(SHI_OFF_Id_Resource_Suggestion),
                "SHI_VHC_Id_Suggestion", NullIfZeroOrEmpty(SHI_VHC_Id_Suggestion),
                "SHI_EMP_Id_Suggestion", NullIfZeroOrEmpty(SHI_EMP_Id_Suggestion));
        }


        /// <summary>
        /// General shipment update behind SetStatus. The eight optional ids, STS_Id through ROU_Id,
        /// go through NullIfZeroOrEmpty. USR_Id, the four flags, both log times and the two
        /// trailing options are sent as given, so a null DateTime? or bool? is passed on as null.
        /// The lower-case sendPushMessage and routeOptimizationAction are sent under capitalised
        /// names.
        /// </summary>
        public DataSet Update(int OFF_Id, int SHI_Id, int STS_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id, int SCO_Id, int ROU_OFF_Id, int ROU_Id, int USR_Id, bool SyncResponse, bool ValidateDriver, bool ResourceAssignment, bool NoInitialStatusUpdate, DateTime? SHI_LogPickupTime, DateTime? SHI_LogDeliveryTime, bool? sendPushMessage, bool routeOptimizationAction)
        {
            return ExecuteDataSet("k2_sw_shi_update",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "STS_Id", NullIfZeroOrEmpty(STS_Id),
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "ROU_OFF_Id", NullIfZeroOrEmpty(ROU_OFF_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "USR_Id", USR_Id,
                "SyncResponse", SyncResponse,
                "ValidateDriver", ValidateDriver,
                "ResourceAssignment", ResourceAssignment,
                "NoInitialStatusUpdate", NoInitialStatusUpdate,
                "SHI_LogPickupTime", SHI_LogPickupTime,
                "SHI_LogDeliveryTime", SHI_LogDeliveryTime,
                "SendPushMessage", sendPushMessage,
                "RouteOptimizationAction", routeOptimizationAction);
        }


        /// <summary>
        /// Both the resource office and the trailer vehicle id go through NullIfZeroOrEmpty, the
        /// same filtering Update applies to its resource ids.
        /// </summary>
        public DataSet UpdateTrailer(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int VHC_Id_Trailer)
        {
            return ExecuteDataSet("k2_sw_shi_update_trailer",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "VHC_Id_Trailer", NullIfZeroOrEmpty(VHC_Id_Trailer));
        }


        /// <summary>
        /// Takes no resource ids, only keepResource and the push option; USR_Id is sent as given.
        /// </summary>
        public DataSet UpdateToFirstStatus(int OFF_Id, int SHI_Id, int USR_Id, bool keepResource, bool? sendPushMessage)
        {
            return ExecuteDataSet("k2_sw_shi_update_to_first_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "USR_Id", USR_Id,
                "KeepResource", keepResource,
                "SendPushMessage", sendPushMessage);
        }


        /// <summary>
        /// The seven resource and route ids go through NullIfZeroOrEmpty, but USR_Id is sent as
        /// given, unlike in UpdateToFinalStatus, UpdateToPickupStatus and UpdateToDeliveryStatus.
        /// </summary>
        public DataSet UpdateToNextStatus(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id, int SCO_Id, int ROU_OFF_Id, int ROU_Id, int USR_Id, bool? sendPushMessage)
        {
            return ExecuteDataSet("k2_sw_shi_update_to_next_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "ROU_OFF_Id", NullIfZeroOrEmpty(ROU_OFF_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "USR_Id", USR_Id,
                "SendPushMessage", sendPushMessage);
        }


        /// <summary>
        /// Same parameters and filtering as UpdateToNextStatus, calling the previous-status
        /// procedure instead; SetStatusToPrevious reaches it with all seven resource and route ids
        /// set to 0.
        /// </summary>
        public DataSet UpdateToPreviousStatus(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id, int SCO_Id, int ROU_OFF_Id, int ROU_Id, int USR_Id, bool? sendPushMessage)
        {
            return ExecuteDataSet("k2_sw_shi_update_to_previous_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "ROU_OFF_Id", NullIfZeroOrEmpty(ROU_OFF_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "USR_Id", USR_Id,
                "SendPushMessage", sendPushMessage);
        }


        /// <summary>
        /// Extends the next/previous parameter set with SHI_LogDeliveryTime and also routes USR_Id
        /// through NullIfZeroOrEmpty; a null delivery time is passed on as null.
        /// </summary>
        public DataSet UpdateToFinalStatus(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id, int SCO_Id, int ROU_OFF_Id, int ROU_Id, int USR_Id, bool? sendPushMessage, DateTime? SHI_LogDeliveryTime)
        {
            return ExecuteDataSet("k2_sw_shi_update_to_final_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "ROU_OFF_Id", NullIfZeroOrEmpty(ROU_OFF_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "USR_Id", NullIfZeroOrEmpty(USR_Id),
                "SendPushMessage", sendPushMessage,
                "SHI_LogDeliveryTime", SHI_LogDeliveryTime);
        }


        /// <summary>
        /// Pickup counterpart of UpdateToFinalStatus carrying SHI_LogPickupTime; both
        /// SetStatusToPickup overloads reach it with WSE_Id, ROU_OFF_Id and ROU_Id fixed at 0.
        /// </summary>
        public DataSet UpdateToPickupStatus(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id, int SCO_Id, int ROU_OFF_Id, int ROU_Id, int USR_Id, bool? sendPushMessage, DateTime? SHI_LogPickupTime)
        {
            return ExecuteDataSet("k2_sw_shi_update_to_pickup_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "ROU_OFF_Id", NullIfZeroOrEmpty(ROU_OFF_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "USR_Id", NullIfZeroOrEmpty(USR_Id),
                "SendPushMessage", sendPushMessage,
                "SHI_LogPickupTime", SHI_LogPickupTime);
        }


        /// <summary>
        /// Same parameters and filtering as UpdateToFinalStatus, calling the delivery-status
        /// procedure; SetStatusToDelivery reaches it with WSE_Id, ROU_OFF_Id and ROU_Id fixed at 0.
        /// </summary>
        public DataSet UpdateToDeliveryStatus(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id, int SCO_Id, int ROU_OFF_Id, int ROU_Id, int USR_Id, bool? sendPushMessage, DateTime? SHI_LogDeliveryTime)
        {
            return ExecuteDataSet("k2_sw_shi_update_to_delivery_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "WSE_Id", NullIfZeroOrEmpty(WSE_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "ROU_OFF_Id", NullIfZeroOrEmpty(ROU_OFF_Id),
                "ROU_Id", NullIfZeroOrEmpty(ROU_Id),
                "USR_Id", NullIfZeroOrEmpty(USR_Id),
                "SendPushMessage", sendPushMessage,
                "SHI_LogDeliveryTime", SHI_LogDeliveryTime);
        }


        /// <summary>
        /// All four values are sent as given, with no NullIfZeroOrEmpty step.
        /// </summary>
        public DataSet SetSyncStatus(int OFF_Id, int SHI_Id, int SSS_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_sw_shi_set_sync_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "SSS_Id", SSS_Id,
                "USR_Id", USR_Id);
        }


        /// <summary>
        /// Status-only shortcut over Update: it keeps STS_Id and the flags, sends 0 for every
        /// resource and route id, and sends false for NoInitialStatusUpdate. Example: SetStatus(1,
        /// 42, 5, 7, ...) calls Update(1, 42, 5, 0, 0, 0, 0, 0, 0, 0, 7, ...).
        /// </summary>
        public DataSet SetStatus(int OFF_Id, int SHI_Id, int STS_Id, int USR_Id, bool SyncResponse, bool ValidateDriver, bool resourceAssignment, DateTime? SHI_LogPickupTime, DateTime? SHI_LogDeliveryTime, bool? sendPushMessage, bool routeOptimizationAction)
        {
            // Arguments are positional. The seven zeros fill OFF_Id_Resource, EMP_Id, VHC_Id,
            // WSE_Id, SCO_Id, ROU_OFF_Id and ROU_Id in that order, so any change to Update's
            // signature must be matched here.
            return Update(OFF_Id, SHI_Id, STS_Id, 0, 0, 0, 0, 0, 0, 0, USR_Id, SyncResponse, ValidateDriver, resourceAssignment, false, SHI_LogPickupTime, SHI_LogDeliveryTime, sendPushMessage, routeOptimizationAction);
        }


        /// <summary>
        /// Calls UpdateToFinalStatus with all seven resource and route ids set to 0; USR_Id, the
        /// push option and the delivery time pass through unchanged.
        /// </summary>
        public DataSet SetStatusToFinal(int OFF_Id, int SHI_Id, int USR_Id, bool? sendPushMessage, DateTime? SHI_LogDeliveryTime)
        {
            return UpdateToFinalStatus(OFF_Id, SHI_Id, 0, 0, 0, 0, 0, 0, 0, USR_Id, sendPushMessage, SHI_LogDeliveryTime);
        }


        /// <summary>
        /// Shortest pickup overload. Example: SetStatusToPickup(1, 42, 7, true, t) becomes
        /// SetStatusToPickup(1, 42, 0, 0, 0, 0, 7, true, t), and then UpdateToPickupStatus(1, 42,
        /// 0, 0, 0, 0, 0, 0, 0, 7, true, t).
        /// </summary>
        public DataSet SetStatusToPickup(int OFF_Id, int SHI_Id, int USR_Id, bool? sendPushMessage, DateTime? SHI_LogPickupTime)
        {
            return SetStatusToPickup(OFF_Id, SHI_Id, 0, 0, 0, 0, USR_Id, sendPushMessage, SHI_LogPickupTime);
        }


        /// <summary>
        /// Passes the four given resource ids through and fixes WSE_Id, ROU_OFF_Id and ROU_Id at 0.
        /// Positions matter: SCO_Id sits after the 0 for WSE_Id in the call below.
        /// </summary>
        public DataSet SetStatusToPickup(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int SCO_Id, int USR_Id, bool? sendPushMessage, DateTime? SHI_LogPickupTime)
        {
            return UpdateToPickupStatus(OFF_Id, SHI_Id, OFF_Id_Resource, EMP_Id, VHC_Id, 0, SCO_Id, 0, 0, USR_Id, sendPushMessage, SHI_LogPickupTime);
        }

        
        /// <summary>
        /// Delivery counterpart of the short SetStatusToPickup overload: it sends zeros for
        /// OFF_Id_Resource, EMP_Id, VHC_Id and SCO_Id, then calls the nine-argument overload below.
        /// </summary>
        public DataSet SetStatusToDelivery(int OFF_Id, int SHI_Id, int USR_Id, bool? sendPushMessage, DateTime? SHI_LogDeliveryTime)
        {
            return SetStatusToDelivery(OFF_Id, SHI_Id, 0, 0, 0, 0, USR_Id, sendPushMessage, SHI_LogDeliveryTime);
        }


        /// <summary>
        /// Forwards to UpdateToDeliveryStatus with WSE_Id, ROU_OFF_Id and ROU_Id fixed at 0;
        /// SHI_LogDeliveryTime goes in the last slot.
        /// </summary>
        public DataSet SetStatusToDelivery(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int SCO_Id, int USR_Id, bool? sendPushMessage, DateTime? SHI_LogDeliveryTime)
        {
            return UpdateToDeliveryStatus(OFF_Id, SHI_Id, OFF_Id_Resource, EMP_Id, VHC_Id, 0, SCO_Id, 0, 0, USR_Id, sendPushMessage, SHI_LogDeliveryTime);
        }


        /// <summary>
        /// Calls UpdateToNextStatus with all seven resource and route ids set to 0; USR_Id is not
        /// filtered there, so it is passed on exactly as given here.
        /// </summary>
        public DataSet SetStatusToNext(int OFF_Id, int SHI_Id, int USR_Id, bool? sendPushMessage)
        {
            return UpdateToNextStatus(OFF_Id, SHI_Id, 0, 0, 0, 0, 0, 0, 0, USR_Id, sendPushMessage);
        }


        /// <summary>
        /// Same shape as SetStatusToNext, but calls UpdateToPreviousStatus.
        /// </summary>
        public DataSet SetStatusToPrevious(int OFF_Id, int SHI_Id, int USR_Id, bool? sendPushMessage)
        {
            return UpdateToPreviousStatus(OFF_Id, SHI_Id, 0, 0, 0, 0, 0, 0, 0, USR_Id, sendPushMessage);
        }


        /// <summary>
        /// Uses a k2_ods procedure rather than the k2_sw ones behind the other shipment updates.
        /// All five values, including both flags, are sent as given under the lower-case names
        /// assignResource and reactivate.
        /// </summary>
        public DataSet UpdateDispatchWindowShipment(int OFF_Id, int DEL_Id, int SHI_Id, bool assignResource, bool reactivate)
        {
            return ExecuteDataSet("k2_ods_save_state_window_shipment",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "SHI_Id", SHI_Id,
                "assignResource", assignResource,
                "reactivate", reactivate);
        }


        /// <summary>
        /// Delivery-level counterpart of UpdateDispatchWindowShipment, with no SHI_Id and no
        /// assignResource flag.
        /// </summary>
        public DataSet UpdateDispatchWindowDelivery(int OFF_Id, int DEL_Id, bool reactivate)
        {
            return ExecuteDataSet("k2_ods_save_state_window_delivery",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "reactivate", reactivate);
        }


        /// <summary>
        /// Convert.ToInt32 turns the DMS_DriverMessageStatus enum into its numeric value before the
        /// call, so the procedure receives a number, not the member name.
        /// </summary>
        public DataSet SetDriverMessageStatus(int OFF_Id, int SHI_Id, DMS_DriverMessageStatus DMS_Id, int USR_Id)
        {
            return ExecuteDataSet("k2_sw_shi_set_driver_message_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "DMS_Id", Convert.ToInt32(DMS_Id),
                "USR_Id", USR_Id);
        }


        /// <summary>
        /// Unlike the update methods, EMP_Id and VHC_Id are sent as given here, without
        /// NullIfZeroOrEmpty.
        /// </summary>
        public DataSet SetRevokeConfirmed(int OFF_Id, int SHI_Id, int EMP_Id, int VHC_Id)
        {
            return ExecuteDataSet("k2_sw_shi_set_revoke_confirmed",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "EMP_Id", EMP_Id,
                "VHC_Id", VHC_Id);
        }


        /// <summary>
        /// TimeoutMin and the flag are sent as given. Nothing here checks the range, so 0 or a
        /// negative value reaches the procedure.
        /// </summary>
        public DataSet GetTimedOut(int OFF_Id, int TimeoutMin, bool affectOnlyLoggedOnResources)
        {
            return ExecuteDataSet("k2_sw_shi_get_timed_out", 
                "OFF_Id", OFF_Id,
                "TimeoutMin", TimeoutMin,
                "AffectOnlyLoggedOnResources", affectOnlyLoggedOnResources);
        }


        /// <summary>
        /// Reads one value with ExecuteScalar and converts it through Util.CheckForNullInteger, so
        /// callers get an int instead of a DataSet; what an empty result yields depends on that
        /// helper.
        /// </summary>
        public int GetOfficeForShipment(int OFF_Id, int SHI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_sw_shi_get_office_for_shipment",
                 "OFF_Id", OFF_Id,
                 "SHI_Id", SHI_Id));
        }

        
        /// <summary>
        /// Both ids are sent as given; the result comes back as a DataSet rather than a scalar.
        /// </summary>
        public DataSet GetSMSStatus(int OFF_Id, int SHI_Id)
        {
            return ExecuteDataSet("k2_sw_shi_get_sms_status",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id);
        }


        /// <summary>
        /// Returns a yes/no answer from ExecuteScalar via Util.CheckForNullBool. Unlike Update, all
        /// seven ids are sent as given, with no NullIfZeroOrEmpty step.
        /// </summary>
        public bool CheckAssignedToResource(int OFF_Id, int SHI_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int WSE_Id, int SCO_Id)
        {
            return Util.CheckForNullBool(ExecuteScalar("k2_sw_shi_check_assigned_to_resource",
                 "OFF_Id", OFF_Id,
                 "SHI_Id", SHI_Id,
                 "OFF_Id_Resource", OFF_Id_Resource,
                 "EMP_Id", EMP_Id,
                 "VHC_Id", VHC_Id,
                 "WSE_Id", WSE_Id,
                 "SCO_Id", SCO_Id));
        }


        /// <summary>
        /// Both address indices and the Automatic flag are sent as given. The estimated times are
        /// DateTime?, so a null one is passed on as null.
        /// </summary>
        public DataSet UpdateAddressIndicies(int OFF_Id, int SHI_Id, int SHI_AddressIndexFrom, int SHI_AddressIndexTo, DateTime? SHI_EstimatedPickupTime, DateTime? SHI_EstimatedDeliveryTime, bool automatic)
        {
            return ExecuteDataSet("k2_sw_shi_update_address_indicies",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "SHI_AddressIndexFrom", SHI_AddressIndexFrom,
                "SHI_AddressIndexTo", SHI_AddressIndexTo,
                "SHI_EstimatedPickupTime", SHI_EstimatedPickupTime,
                "SHI_EstimatedDeliveryTime", SHI_EstimatedDeliveryTime,
                "Automatic", automatic);
        }


        /// <summary>
        /// Pairs with ClearContainer, which takes no CON_Id; CON_Id is sent as given.
        /// </summary>
        public DataSet SetContainer(int OFF_Id, int SHI_Id, int CON_Id)
        {
            return ExecuteDataSet("k2_sw_shi_set_container",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "CON_Id", CON_Id);
        }


        /// <summary>
        /// Needs only the office and shipment ids, as it takes no container id.
        /// </summary>
        public DataSet ClearContainer(int OFF_Id, int SHI_Id)
        {
            return ExecuteDataSet("k2_sw_shi_clear_container",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id);
        }


        /// <summary>
        /// Shipment-level cost calculation; the two methods below call sibling procedures keyed by
        /// PAS_Id and PIT_Id instead of SHI_Id.
        /// </summary>
        public DataSet CalculateShipmentCost(int OFF_Id, int SHI_Id)
        {
            return ExecuteDataSet("k2_sw_pri_calculate_cost_shi",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id);
        }


        /// <summary>
        /// Sibling of CalculateShipmentCost keyed by PAS_Id.
        /// </summary>
        public DataSet CalculatePriceAddServiceCost(int OFF_Id, int PAS_Id)
        {
            return ExecuteDataSet("k2_sw_pri_calculate_cost_pas",
            "OFF_Id", OFF_Id,
            "PAS_Id", PAS_Id);
        }

        
        /// <summary>
        /// Sibling of CalculateShipmentCost keyed by PIT_Id.
        /// </summary>
        public DataSet CalculatePriceItemCost(int OFF_Id, int PIT_Id)
        {
            return ExecuteDataSet("k2_sw_pri_calculate_cost_pit",
            "OFF_Id", OFF_Id,
            "PIT_Id", PIT_Id);
        }

        
        /// <summary>
        /// Office-level query with no shipment id; PackageLabels is sent as a plain bool.
        /// </summary>
        public DataSet GetReports(int OFF_Id, bool PackageLabels)
        {
            return ExecuteDataSet("k2_sw_shi_get_reports",
                "OFF_Id", OFF_Id,
                "PackageLabels", PackageLabels);
        }

        /// <summary>
        /// DEL_Text is sent as given, so a null string is passed on unchanged; the lower-case type
        /// parameter is sent under the name Type.
        /// </summary>
        public DataSet SaveMessage(int OFF_Id, int DEL_Id, string DEL_Text, int type)
        {
            return ExecuteDataSet("k2_sw_shi_save_message",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "DEL_Text", DEL_Text,
                "Type", type);
        }


        /// <summary>
        /// Same scalar pattern as GetOfficeForShipment: ExecuteScalar, then
        /// Util.CheckForNullInteger.
        /// </summary>
        public int GetPickupStatusForShipment(int OFF_Id, int SHI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_sw_shi_get_pickup_status",
                 "OFF_Id", OFF_Id,
                 "SHI_Id", SHI_Id));
        }


        /// <summary>
        /// Same scalar pattern as GetPickupStatusForShipment, against the assign-status procedure.
        /// </summary>
        public int GetAssignStatusForShipment(int OFF_Id, int SHI_Id)
        {
            return Util.CheckForNullInteger(ExecuteScalar("k2_sw_shi_get_assign_status",
                 "OFF_Id", OFF_Id,
                 "SHI_Id", SHI_Id));
        }


        /// <summary>
        /// SHI_Problem is sent as a plain bool under the same name.
        /// </summary>
        public DataSet UpdateProblem(int OFF_Id, int SHI_Id, bool SHI_Problem)
        {
            return ExecuteDataSet("k2_sw_shi_update_problem",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "SHI_Problem", SHI_Problem);
        }


        /// <summary>
        /// Sets both cleared flags in one call; SetLatePickupFlag and SetLateDeliveryFlag below
        /// each set one flag through their own procedure.
        /// </summary>
        public DataSet SetLatePickupDeliveryFlags(int OFF_Id, int SHI_Id, bool SHI_LatePickupCleared, bool SHI_LateDeliveryCleared)
        {
            return ExecuteDataSet("k2_sw_shi_set_late_pickup_delivery_flags",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "SHI_LatePickupCleared", SHI_LatePickupCleared,
                "SHI_LateDeliveryCleared", SHI_LateDeliveryCleared);
        }


        /// <summary>
        /// Single-flag variant of SetLatePickupDeliveryFlags for the pickup flag only.
        /// </summary>
        public DataSet SetLatePickupFlag(int OFF_Id, int SHI_Id, bool SHI_LatePickupCleared)
        {
            return ExecuteDataSet("k2_sw_shi_set_late_pickup_flag",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "SHI_LatePickupCleared", SHI_LatePickupCleared);
        }


        /// <summary>
        /// Single-flag variant of SetLatePickupDeliveryFlags for the delivery flag only.
        /// </summary>
        public DataSet SetLateDeliveryFlag(int OFF_Id, int SHI_Id, bool SHI_LateDeliveryCleared)
        {
            return ExecuteDataSet("k2_sw_shi_set_late_delivery_flag",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id,
                "SHI_LateDeliveryCleared", SHI_LateDeliveryCleared);
        }


        /// <summary>
        /// HUB_Id, the four resource ids and both coordinates go through NullIfZeroOrEmpty, the
        /// coordinates as decimal?. scanTime, FBS_Comment, FBS_Routes and FBS_BatchId are sent as
        /// given, so nulls there are passed on as null. PSY_Id is passed as the enum value itself,
        /// without the Convert.ToInt32 step used in SetDriverMessageStatus.
        /// </summary>
        public DataSet RegisterFreightBillScan(int OFF_Id, int DEL_Id, int HUB_Id, int USR_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int SCO_Id, bool FBS_Pod, bool undo, PSY_PackageScanType PSY_Id, DateTime? scanTime, decimal? FBS_Latitude, decimal? FBS_Longitude, string FBS_Comment, string FBS_Routes, int? FBS_BatchId)
        {
            return ExecuteDataSet("k2_sw_ter_register_freight_bill_scan",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "USR_Id", USR_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "PSY_Id", PSY_Id,
                "FBS_Pod", FBS_Pod,
                "Undo", undo,
                "ScanTime", scanTime,
                "FBS_Latitude", NullIfZeroOrEmpty(FBS_Latitude),
                "FBS_Longitude", NullIfZeroOrEmpty(FBS_Longitude),
                "FBS_Comment", FBS_Comment,
                "FBS_Routes", FBS_Routes,
                "FBS_BatchId", FBS_BatchId);
        }


        /// <summary>
        /// Narrower variant of RegisterFreightBillScan: it filters the ids the same way, but has no
        /// POD, undo, coordinates, comment, routes or batch id.
        /// </summary>
        public DataSet RegisterFloorCheckFreightBillScan(int OFF_Id, int DEL_Id, int HUB_Id, int USR_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id, int SCO_Id, PSY_PackageScanType PSY_Id, DateTime? scanTime)
        {
            return ExecuteDataSet("k2_sw_ter_register_floorcheck_freight_bill_scan",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "USR_Id", USR_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "PSY_Id", PSY_Id,
                "ScanTime", scanTime);
        }


        /// <summary>
        /// Keyed by SHI_Id, while the other consignment methods below work with DEL_Id values.
        /// </summary>
        public DataSet RemoveFromConsignment(int OFF_Id, int SHI_Id)
        {
            return ExecuteDataSet("k2_sw_shi_remove_from_consignment",
                "OFF_Id", OFF_Id,
                "SHI_Id", SHI_Id);
        }


        /// <summary>
        /// Takes the order's DEL_Id and the consignment's DEL_Id_Consignment; both are int, so
        /// swapping them still compiles but sends each id under the other's name.
        /// </summary>
        public DataSet AddMatchingToConsignment(int OFF_Id, int DEL_Id, int DEL_Id_Consignment)
        {
            return ExecuteDataSet("k2_sw_shi_add_matching_to_consignment",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "DEL_Id_Consignment", DEL_Id_Consignment);
        }


        /// <summary>
        /// Uses the same argument order as AddMatchingToConsignment, calling the removal procedure.
        /// </summary>
        public DataSet RemoveOrderFromConsignment(int OFF_Id, int DEL_Id, int DEL_Id_Consignment)
        {
            return ExecuteDataSet("k2_sw_shi_remove_order_from_consignment",
                "OFF_Id", OFF_Id,
                "DEL_Id", DEL_Id,
                "DEL_Id_Consignment", DEL_Id_Consignment);
        }

        /// <summary>
        /// Works by consignment id alone, with no DEL_Id for a single order.
        /// </summary>
        public DataSet RemoveAllFromConsignment(int OFF_Id, int DEL_Id_Consignment)
        {
            return ExecuteDataSet("k2_sw_shi_remove_all_from_consignment",
                "OFF_Id", OFF_Id,
                "DEL_Id_Consignment", DEL_Id_Consignment);
        }

        #endregion
    }
}
