using System;
using System.Data;

using Quavozo.K2.Model;
using Quavozo.Utility;

namespace Quavozo.K2.Server.Economy.PriceLists
{
    /// <summary>
    /// Service class for price manipulation
    /// </summary>
    public class PriceServiceType : Server.DatabaseAccess, IChildK2ServerComponent
    {
        /// <summary>
        /// Set parent for this componenet. Value has no meaning in this case, provided as
        /// an interface for common sets
        /// </summary>
        public int ParentId
        {
            // Always returns 0, because this type has no parent; the property exists only so the
            // class fits the common IChildK2ServerComponent contract.
            get
            {
                return 0;
            }
            // Ignores any assigned value, so a later read still returns 0.
            set
            {
                ;
            }
        }

        #region changes

        /// <summary>
        /// Change service type name
        /// </summary>
        /// <param name="PST_Id">service type id</param>
        /// <param name="PST_Name">service type name</param>
        /// <returns>true/false</returns>
        public bool SetName(int OFF_Id, int PST_Id, string PST_Name)
        {
            // Arguments are passed as alternating name/value pairs, so every name must be followed
            // by its value or later pairs shift onto the wrong parameters. OFF_Id goes with every
            // call so the procedure works inside that office.
            return ExecuteNonQuery("k2_pst_set_name", new object[] { "OFF_Id",  OFF_Id, "PST_Id", PST_Id, "PST_Name", PST_Name });
        }

        #endregion

        #region selectors

        /// <summary>
        /// Return record corresponding to a given service type id. Used in context of management form opening
        /// </summary>
        /// <param name="PST_Id">service type id</param>
        /// <returns>dataset containing the requested record</returns>
        public DataSet GetAllSingle(int OFF_Id, int PST_Id)
        {
            // Differs from GetSingle by calling its own procedure; the summary ties it to opening
            // the management form.
            return this.ExecuteDataSet("k2_pst_get_all_single", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
        }

        /// <summary>
        /// Return list of vehicle types
        /// </summary>
        /// <returns>dataset containing the requested record</returns>
        public DataSet GetAllVehicleTypes(int OFF_Id, int SEL_Id)
        {
            // SEL_Id selects the tariff whose vehicle types are listed.
            return this.ExecuteDataSet("k2_pst_get_all_vehicle_types", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }

        /// <summary>
        /// Return list of additional service types
        /// </summary>
        /// <returns>dataset containing the requested record</returns>
        public DataSet GetAllAddServiceTypes(int OFF_Id, int SEL_Id)
        {
            return this.ExecuteDataSet("k2_pst_get_all_add_service_types", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }


        /// <summary>
        /// Return list of allowed vehicle types for service type
        /// </summary>
        /// <returns>dataset containing the requested record</returns>
        public DataSet GetAllowedVehicleTypes(int OFF_Id, int PST_Id)
        {
            // Reads the permissions that SetAllowedVehicleType writes for this service type.
            return this.ExecuteDataSet("k2_pst_get_allowed_vehicle_types", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
        }

        /// <summary>
        /// Return list of allowed additional service types for service type
        /// </summary>
        /// <returns>dataset containing the requested record</returns>
        public DataSet GetAllowedAddServiceTypes(int OFF_Id, int PST_Id)
        {
            return this.ExecuteDataSet("k2_pst_get_allowed_add_service_types", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
        }

        /// <summary>
        /// Set/unset permission for vehicle type relative to service type
        /// </summary>
        /// <param name="PST_Id">service type</param>
        /// <param name="PVT_Id">vehicle type</param>
        /// <param name="Allow">allow</param>
        /// <returns></returns>
        public bool SetAllowedVehicleType(int OFF_Id, int PST_Id, int PVT_Id, bool Allow)
        {
            // Allow carries both directions: true grants the vehicle type for this service type,
            // false withdraws it. PriceVehicleType.SetAllowedServiceType passes the same pair from
            // the vehicle side through its own procedure.
            return ExecuteNonQuery("k2_pst_set_allowed_vehicle_type", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "PVT_Id", PVT_Id, "Allow", Allow });
        }

        /// <summary>
        /// Set/unset permission for additional service type relative to service type
        /// </summary>
        /// <param name="PST_Id">service type</param>
        /// <param name="PAT_Id">additional service type</param>
        /// <param name="Allow">allow</param>
        /// <returns></returns>
        public bool SetAllowedAddServiceType(int OFF_Id, int PST_Id, int PAT_Id, bool Allow)
        {
            // Same allow and withdraw pattern as SetAllowedVehicleType, applied to additional
            // service types.
            return ExecuteNonQuery("k2_pst_set_allowed_add_service_type", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "PAT_Id", PAT_Id, "Allow", Allow });
        }

        /// <summary>
        /// Return list of all service type records
        /// </summary>
        /// <returns>dataset containing the requested records</returns>
        public DataSet GetAll(int OFF_Id, int SEL_Id)
        {
            // Calls the procedure with the _old suffix; other classes here use the same naming for
            // their tariff-wide lists.
            return this.ExecuteDataSet("k2_pst_get_all_old", new object[] { "OFF_Id", OFF_Id, "SEL_Id", SEL_Id });
        }

        /// <summary>
        /// Return list of all dependent records
        /// </summary>
        /// <returns>dataset containing the requested records</returns>
        public DataSet GetDependent(int OFF_Id)
        {
            return ExecuteDataSet("k2_pst_get_dependent", new object[] { "OFF_Id", OFF_Id });
        }

        /// <summary>
        /// Takes only the office, so the result is not limited to one tariff.
        /// </summary>
        public DataSet GetTimeSummarising(int OFF_Id)
        {
            return ExecuteDataSet("k2_pst_get_timesummarising", new object[] { "OFF_Id", OFF_Id });
        }

        public DataSet GetDistanceSummarising(int OFF_Id)
        {
            return ExecuteDataSet("k2_pst_get_distancesummarising", new object[] { "OFF_Id", OFF_Id });
        }

        public DataSet GetSingle(int OFF_Id, int PST_Id)
        {
            return ExecuteDataSet("k2_pst_get_single", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
        }

        #endregion

        #region CRUD

        /// <summary>
        /// Creates or updates a service type in one call. The id the procedure returns is what
        /// callers should keep, since a new record gets its id only on the database side.
        /// </summary>
        public int Save(
            int OFF_Id,
            int PST_Id,
            int SEL_Id,
            int DLC_Id,
            int PTS_Id,
            int PDS_Id,
            int WCA_Id,
            int ROG_Id,
            string PST_Code,
            string PST_Name,
            string PST_Descr,
            int PST_Color,
            int PST_BackgroundColor,
            bool PST_AvailInternet,
            bool PST_AutoDispatchEnabled,
            bool PST_AutoDispatchSingleLeg,
            bool PST_OffTimeIntermediate,
            bool PST_OffTimePickup,
            bool PST_OffTimeDelivery,
            bool? PST_ValidOrder,
            bool? PST_ReadyForInvoicing,
            bool? PST_NotToBeInvoiced,
            bool PST_ConstructionService,
            bool PST_UsePriceServiceVehicle,
            bool PST_SkipApprovalForChanges,
            bool PST_NoAutoConsolidation,
            bool PST_NoAutoConsignment,
            bool PST_NoLoadInDispatchScanningOnly,
            bool PST_TollCalculationEnabled,
            bool PST_TollGroupCosts,
            bool PST_TollLocalCurrency,
            bool PST_TollConsiderVehicleDimensions,
            bool PST_TollCalculateRoundTrip,
            bool PST_ExcludeFromRouteAssignedShipmentsAutomatically)
        {

            // Pair names must match the procedure's parameter names, because binding is by name,
            // not by position. That is why the two toll flags can be listed in a different order
            // from the method signature and still bind correctly. The three nullable flags can be
            // sent as no value rather than false.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pst_save",
                new object[] {

                    "OFF_Id", OFF_Id,
                    "PST_Id", PST_Id,
                    "SEL_Id", SEL_Id,
                    "DLC_Id", DLC_Id,
                    "PTS_Id", PTS_Id,
                    "PDS_Id", PDS_Id,
                    "WCA_Id", WCA_Id,
                    "ROG_Id", ROG_Id,
                    "PST_Code", PST_Code,
                    "PST_Name", PST_Name,
                    "PST_Descr", PST_Descr,
                    "PST_Color", PST_Color,
                    "PST_BackgroundColor", PST_BackgroundColor,
                    "PST_AvailInternet", PST_AvailInternet,
                    "PST_AutoDispatchEnabled", PST_AutoDispatchEnabled,
                    "PST_AutoDispatchSingleLeg", PST_AutoDispatchSingleLeg,
                    "PST_OffTimeIntermediate", PST_OffTimeIntermediate,
                    "PST_OffTimePickup", PST_OffTimePickup,
                    "PST_OffTimeDelivery", PST_OffTimeDelivery,
                    "PST_ValidOrder", PST_ValidOrder,
                    "PST_ReadyForInvoicing", PST_ReadyForInvoicing,
                    "PST_NotToBeInvoiced", PST_NotToBeInvoiced,
                    "PST_ConstructionService", PST_ConstructionService,
                    "PST_UsePriceServiceVehicle", PST_UsePriceServiceVehicle,
                    "PST_SkipApprovalForChanges", PST_SkipApprovalForChanges,
                    "PST_NoAutoConsolidation", PST_NoAutoConsolidation,
                    "PST_NoAutoConsignment", PST_NoAutoConsignment,
                    "PST_NoLoadInDispatchScanningOnly", PST_NoLoadInDispatchScanningOnly,
                    "PST_TollCalculationEnabled", PST_TollCalculationEnabled,
                    "PST_TollLocalCurrency", PST_TollLocalCurrency,
                    "PST_TollGroupCosts", PST_TollGroupCosts,
                    "PST_TollConsiderVehicleDimensions", PST_TollConsiderVehicleDimensions,
                    "PST_TollCalculateRoundTrip", PST_TollCalculateRoundTrip,
                    "PST_ExcludeFromRouteAssignedShipmentsAutomatically", PST_ExcludeFromRouteAssignedShipmentsAutomatically
                }));
        }

        public bool CheckDelete(int OFF_Id, int PST_Id)
        {
            // The procedure reports through its output parameter UseCount. That value is negated,
            // so true means the record is not in use and may be deleted. Callers are expected to
            // check this before calling Delete.
            return !Util.CheckForNullBool(ExecuteNonQueryParameterResult("k2_pst_check_delete", "UseCount",
            new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id }));
        }

        public bool Delete(int OFF_Id, int PST_Id)
        {
            // Does not check for use itself; run CheckDelete first.
            return ExecuteNonQuery("k2_pst_delete",
            new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
        }

        #endregion

        #region order

        public bool ChangeOrderAlpha(int OFF_Id, int ItemId)
        {
            // Always returns false and touches no data; present only to fill the common set of
            // order operations.
            return false; ;
        }


        /// <summary>
        /// Up chooses the direction the record moves by one position in the ordering.
        /// </summary>
        public bool ChangeOrder(int OFF_Id, int PST_Id, bool Up)
        {
            return ExecuteNonQuery("k2_pst_change_order", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "Up", Up });
        }

        #endregion

        #region activation

        /// <summary>
        /// Sets the flag to the given value instead of toggling it, so repeating the call has no
        /// further effect.
        /// </summary>
        public bool SetActive(int OFF_Id, int PST_Id, bool PST_Active)
        {
            return ExecuteNonQuery("k2_pst_set_active", new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "PST_Active", PST_Active });
        }

        #endregion


        #region default

        /// <summary>
        /// Set/unset default record
        /// </summary>
        /// <param name="PST_Id">service type id</param>
        /// <returns>true/false</returns>
        public bool SetDefault(int OFF_Id, int PST_Id)
        {
            // Only the record id is passed, so making a record the default is left entirely to the
            // procedure.
            return ExecuteNonQuery("k2_pst_set_default",
             new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id });
        }

        #endregion

        #region copy

        /// <summary>
        /// Copy record to a given entry. The copying process takes also all related information
        /// </summary>
        /// <param name="PST_Id">source service type</param>
        /// <param name="SEL_Id_To">destination tariff</param>
        /// <returns></returns>
        public int Copy(int OFF_Id, int PST_Id, int SEL_Id_To)
        {
            // The copy goes into tariff SEL_Id_To, and the returned value is the id of the new
            // record. Per the summary, related rows are copied along with it.
            return Util.CheckForNullInteger(ExecuteScalar("k2_pst_copy",
             new object[] { "OFF_Id", OFF_Id, "PST_Id", PST_Id, "SEL_Id_To", SEL_Id_To }));
        }

        /// <summary>
        /// Copy root section
        /// </summary>
        /// <param name="OFF_Id">office id</param>
        /// <param name="SEL_Id_From">source tariff</param>
        /// <param name="SEL_Id_To">destination tariff</param>
        /// <returns></returns>
        public bool CopyRoot(int OFF_Id, int SEL_Id_From, int SEL_Id_To)
        {
            // Works on a whole tariff, copying the root section from SEL_Id_From to SEL_Id_To
            // rather than a single record.
            return this.ExecuteNonQuery("k2_pst_copy_root", new object[] { "OFF_Id", OFF_Id, "SEL_Id_From", SEL_Id_From, "SEL_Id_To", SEL_Id_To });
        }

        #endregion

        /// <summary>
        /// Moves PST_Id_Move to the position of PST_Id_Target, as with a drag-and-drop in a list.
        /// </summary>
        public bool ChangeOrderDrag(int OFF_Id, int PST_Id_Move, int PST_Id_Target)
        {
            return ExecuteNonQuery("k2_pst_change_order_drag", new object[] { "OFF_Id", OFF_Id, "PST_Id_Move", PST_Id_Move, "PST_Id_Target", PST_Id_Target });
        }

        /// <summary>
        /// Holds pickup and delivery time settings for one service type, linked to it by
        /// PSM_PST_Id.
        /// </summary>
        public class ServiceTime
        {
            public int OFF_Id { get; set; }
            public int PSM_PST_Id { get; set; }
            /// <summary>
            /// Null means no relative time is set.
            /// </summary>
            public int? PSM_PickupEarliestMinutes { get; set; }
            public int? PSM_PickupLatestMinutes { get; set; }
            public int? PSM_DeliveryEarliestMinutes { get; set; }
            public int? PSM_DeliveryLatestMinutes { get; set; }
            /// <summary>
            /// The nullable fixed times sit beside the nullable minute offsets for the same four
            /// points.
            /// </summary>
            public DateTime? PSM_PickupEarliestFixedTime { get; set; }
            public DateTime? PSM_PickupLatestFixedTime { get; set; }
            public DateTime? PSM_DeliveryEarliestFixedTime { get; set; }
            public DateTime? PSM_DeliveryLatestFixedTime { get; set; }
            /// <summary>
            /// Each mandatory flag belongs to the pickup or delivery point of the same name.
            /// </summary>
            public bool PSM_PickupEarliestMandatory { get; set; }
            public bool PSM_PickupLatestMandatory { get; set; }
            public bool PSM_DeliveryEarliestMandatory { get; set; }
            public bool PSM_DeliveryLatestMandatory { get; set; }
        }
    }
}
