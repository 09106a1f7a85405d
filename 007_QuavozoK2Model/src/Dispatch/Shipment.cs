/*
 * Maps one shipment row onto a serializable object. It holds the shipment's keys, assigned and
 * suggested resources, status flags, pickup and delivery bounds with a manual-edit flag for each,
 * estimated and logged times, and money totals. The constructor only creates an empty
 * ShipmentAssignments list. Load fills every other property from columns of the same name and
 * never touches that list, so its contents come from code outside Load. Unlike the other models
 * here, Shipment has no LoadAsSearchResult step before reading columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;

using Quavozo.Utility;
using Quavozo.K2.Model;

namespace Quavozo.K2.Model.Dispatch
{
    [Serializable]
    public class Shipment : ModelBase
    {
        /// <summary>
        /// Required keys: Load unboxes each of these directly, so a DBNull or a differently typed
        /// value in any of them throws an InvalidCastException before later columns are read.
        /// </summary>
        public Int32 SHI_Id { get; set; }
        public Int32 SHI_DEL_Id { get; set; }
        /// <summary>
        /// SHI_DEL_Id_Consignment is the first optional key; like every Int32? below, it is read
        /// through Util.CheckForNullableInteger rather than a direct cast.
        /// </summary>
        public Int32? SHI_DEL_Id_Consignment { get; set; }
        public Int32 SHI_DMS_Id { get; set; }
        public Int32 SHI_SSS_Id { get; set; }
        public Int32 SHI_STS_Id { get; set; }
        public Int32 SHI_STY_Id { get; set; }
        public Int32 SHI_ADR_Id_From { get; set; }
        public Int32 SHI_ADR_Id_To { get; set; }
        /// <summary>
        /// The resource and routing links are all Int32?, so they can hold no value, whereas the
        /// required keys above cannot.
        /// </summary>
        public Int32? SHI_OFF_Id_Resource { get; set; }
        public Int32? SHI_EMP_Id { get; set; }
        public Int32? SHI_VHC_Id { get; set; }
        public Int32? SHI_VHC_Id_Trailer { get; set; }
        public Int32? SHI_WSE_Id { get; set; }
        public Int32? SHI_SCO_Id { get; set; }
        public Int32? SHI_ROU_OFF_Id { get; set; }
        public Int32? SHI_ROU_Id { get; set; }
        public Int32? SHI_REG_Id { get; set; }
        public Int32? SHI_TRA_Id { get; set; }
        /// <summary>
        /// These three suggestion ids use the same property and column names as ResourceSuggestion,
        /// so the two objects read the same SHI_..._Suggestion columns.
        /// </summary>
        public Int32? SHI_OFF_Id_Resource_Suggestion { get; set; }
        public Int32? SHI_EMP_Id_Suggestion { get; set; }
        public Int32? SHI_VHC_Id_Suggestion { get; set; }
        /// <summary>
        /// The flags are plain Boolean and unboxed directly, so each column must hold a non-null
        /// bit value; an integer 0 or 1 would fail the unboxing.
        /// </summary>
        public Boolean SHI_Locked { get; set; }
        public Boolean SHI_Trashed { get; set; }
        public Boolean SHI_Problem { get; set; }
        public Boolean SHI_ValidOrder { get; set; }
        public Boolean SHI_LatePickupCleared { get; set; }
        public Boolean SHI_LateDeliveryCleared { get; set; }
        /// <summary>
        /// The same SHI_Order column name is also read into ShipmentChange.SHI_Order.
        /// </summary>
        public Int32 SHI_Order { get; set; }

        /// <summary>
        /// Index values are stored exactly as read; nothing here checks them against SHI_STY_Id or
        /// the two address ids.
        /// </summary>
        public Int32 SHI_ShipmentTypeIndex { get; set; }
        public Int32 SHI_AddressIndexFrom { get; set; }
        public Int32 SHI_AddressIndexTo { get; set; }
        /// <summary>
        /// The type is Decimal, not Decimal?, so the column must hold a value. A decimal column
        /// arrives as Decimal, while a float column would arrive as Double and fail the unboxing.
        /// </summary>
        public Decimal SHI_SharingFactor { get; set; }
        /// <summary>
        /// Each bound keeps its date and its time in separate DateTime? properties, for example
        /// SHI_EarliestPickupDate and SHI_EarliestPickupTime. Load reads each from its own column
        /// and does not combine them.
        /// </summary>
        public DateTime? SHI_ShipmentDate { get; set; }
        public DateTime? SHI_EarliestPickupDate { get; set; }
        public DateTime? SHI_LatestPickupDate { get; set; }
        public DateTime? SHI_EarliestPickupTime { get; set; }
        public DateTime? SHI_LatestPickupTime { get; set; }
        public DateTime? SHI_EarliestDeliveryDate { get; set; }
        public DateTime? SHI_LatestDeliveryDate { get; set; }
        public DateTime? SHI_EarliestDeliveryTime { get; set; }
        public DateTime? SHI_LatestDeliveryTime { get; set; }
        /// <summary>
        /// There is one required Boolean flag for each of the eight date and time bounds above, in
        /// the same pickup and delivery order.
        /// </summary>
        public Boolean SHI_EarliestPickupDateManualEdit { get; set; }
        public Boolean SHI_LatestPickupDateManualEdit { get; set; }
        public Boolean SHI_EarliestDeliveryDateManualEdit { get; set; }
        public Boolean SHI_LatestDeliveryDateManualEdit { get; set; }
        public Boolean SHI_EarliestPickupTimeManualEdit { get; set; }
        public Boolean SHI_LatestPickupTimeManualEdit { get; set; }
        public Boolean SHI_EarliestDeliveryTimeManualEdit { get; set; }
        public Boolean SHI_LatestDeliveryTimeManualEdit { get; set; }
        /// <summary>
        /// Estimated and automatic estimated times are read side by side, so both values survive a
        /// load and remain available to compare.
        /// </summary>
        public DateTime? SHI_EstimatedPickupTime { get; set; }
        public DateTime? SHI_EstimatedDeliveryTime { get; set; }
        public DateTime? SHI_AutomaticEstimatedPickupTime { get; set; }
        public DateTime? SHI_AutomaticEstimatedDeliveryTime { get; set; }
        /// <summary>
        /// Log times are nullable, like the estimates, and are read through the same date helper.
        /// </summary>
        public DateTime? SHI_LogPickupTime { get; set; }
        public DateTime? SHI_LogDeliveryTime { get; set; }
        /// <summary>
        /// The measures are nullable Decimal, while the eight money totals below are required
        /// Decimal and throw on DBNull.
        /// </summary>
        public Decimal? SHI_TimeMinutes { get; set; }
        public Decimal? SHI_DistanceKM { get; set; }
        public Decimal? SHI_CalculatedDistanceKM { get; set; }
        public Decimal SHI_Income { get; set; }
        public Decimal SHI_IndirectIncome { get; set; }
        public Decimal SHI_InternalIndirectIncome { get; set; }
        public Decimal SHI_Cost { get; set; }
        public Decimal SHI_IndirectCost { get; set; }
        public Decimal SHI_InternalIndirectCost { get; set; }
        public Decimal SHI_ResourceValue { get; set; }
        public Decimal SHI_InternalIndirectResourceValue { get; set; }

        /// <summary>
        /// With a private setter, callers can add to or clear the list but cannot replace it or set
        /// it to null, so the list created in the constructor stays with the instance.
        /// </summary>
        public List<ShipmentAssignment> ShipmentAssignments  { get; private set; }

    
        public Shipment()            
        {
            this.ShipmentAssignments = new List<ShipmentAssignment>();            
        }
        /// <summary>
        /// Reads columns by name in declaration order. A missing column throws an ArgumentException
        /// from the DataRow indexer and leaves the earlier properties already set.
        /// </summary>
        public void Load(DataRow dr)
        {
            this.OFF_Id = (Int32)dr["OFF_Id"];
            this.SHI_Id = (Int32)dr["SHI_Id"];
            this.SHI_DEL_Id = (Int32)dr["SHI_DEL_Id"];
            this.SHI_DEL_Id_Consignment = Util.CheckForNullableInteger(dr["SHI_DEL_Id_Consignment"]);
            this.SHI_DMS_Id = (Int32)dr["SHI_DMS_Id"];
            this.SHI_SSS_Id = (Int32)dr["SHI_SSS_Id"];
            this.SHI_STS_Id = (Int32)dr["SHI_STS_Id"];
            this.SHI_STY_Id = (Int32)dr["SHI_STY_Id"];
            this.SHI_ADR_Id_From = (Int32)dr["SHI_ADR_Id_From"];
            this.SHI_ADR_Id_To = (Int32)dr["SHI_ADR_Id_To"];
            this.SHI_OFF_Id_Resource = Util.CheckForNullableInteger(dr["SHI_OFF_Id_Resource"]);
            this.SHI_EMP_Id = Util.CheckForNullableInteger(dr["SHI_EMP_Id"]);
            this.SHI_VHC_Id = Util.CheckForNullableInteger(dr["SHI_VHC_Id"]);
            this.SHI_VHC_Id_Trailer = Util.CheckForNullableInteger(dr["SHI_VHC_Id_Trailer"]);
            this.SHI_WSE_Id = Util.CheckForNullableInteger(dr["SHI_WSE_Id"]);
            this.SHI_SCO_Id = Util.CheckForNullableInteger(dr["SHI_SCO_Id"]);
            this.SHI_ROU_OFF_Id = Util.CheckForNullableInteger(dr["SHI_ROU_OFF_Id"]);
            this.SHI_ROU_Id = Util.CheckForNullableInteger(dr["SHI_ROU_Id"]);
            this.SHI_REG_Id = Util.CheckForNullableInteger(dr["SHI_REG_Id"]);
            this.SHI_TRA_Id = Util.CheckForNullableInteger(dr["SHI_TRA_Id"]);
            this.SHI_OFF_Id_Resource_Suggestion = Util.CheckForNullableInteger(dr["SHI_OFF_Id_Resource_Suggestion"]);
            this.SHI_EMP_Id_Suggestion = Util.CheckForNullableInteger(dr["SHI_EMP_Id_Suggestion"]);
            this.SHI_VHC_Id_Suggestion = Util.CheckForNullableInteger(dr["SHI_VHC_Id_Suggestion"]);
            this.SHI_Locked = (Boolean)dr["SHI_Locked"];
            this.SHI_Trashed = (Boolean)dr["SHI_Trashed"];
            this.SHI_Problem = (Boolean)dr["SHI_Problem"];
            this.SHI_ValidOrder = (Boolean)dr["SHI_ValidOrder"];
            this.SHI_LatePickupCleared = (Boolean)dr["SHI_LatePickupCleared"];
            this.SHI_LateDeliveryCleared = (Boolean)dr["SHI_LateDeliveryCleared"];
            this.SHI_Order = (Int32)dr["SHI_Order"];

            this.SHI_ShipmentTypeIndex = (Int32)dr["SHI_ShipmentTypeIndex"];
            this.SHI_AddressIndexFrom = (Int32)dr["SHI_AddressIndexFrom"];
            this.SHI_AddressIndexTo = (Int32)dr["SHI_AddressIndexTo"];
            // A direct Decimal unbox, so SHI_SharingFactor must be present and typed as decimal in
            // the row.
            this.SHI_SharingFactor = (Decimal)dr["SHI_SharingFactor"];
            this.SHI_ShipmentDate = Util.CheckForNullableDate(dr["SHI_ShipmentDate"]);
            this.SHI_EarliestPickupDate = Util.CheckForNullableDate(dr["SHI_EarliestPickupDate"]);
            this.SHI_LatestPickupDate = Util.CheckForNullableDate(dr["SHI_LatestPickupDate"]);
            this.SHI_EarliestPickupTime = Util.CheckForNullableDate(dr["SHI_EarliestPickupTime"]);
            this.SHI_LatestPickupTime = Util.CheckForNullableDate(dr["SHI_LatestPickupTime"]);
            this.SHI_EarliestDeliveryDate = Util.CheckForNullableDate(dr["SHI_EarliestDeliveryDate"]);
            this.SHI_LatestDeliveryDate = Util.CheckForNullableDate(dr["SHI_LatestDeliveryDate"]);
            this.SHI_EarliestDeliveryTime = Util.CheckForNullableDate(dr["SHI_EarliestDeliveryTime"]);
            this.SHI_LatestDeliveryTime = Util.CheckForNullableDate(dr["SHI_LatestDeliveryTime"]);
            // The manual-edit flags are unboxed directly, so none of these eight columns may hold
            // DBNull.
            this.SHI_EarliestPickupDateManualEdit = (Boolean)dr["SHI_EarliestPickupDateManualEdit"];
            this.SHI_LatestPickupDateManualEdit = (Boolean)dr["SHI_LatestPickupDateManualEdit"];
            this.SHI_EarliestDeliveryDateManualEdit = (Boolean)dr["SHI_EarliestDeliveryDateManualEdit"];
            this.SHI_LatestDeliveryDateManualEdit = (Boolean)dr["SHI_LatestDeliveryDateManualEdit"];
            this.SHI_EarliestPickupTimeManualEdit = (Boolean)dr["SHI_EarliestPickupTimeManualEdit"];
            this.SHI_LatestPickupTimeManualEdit = (Boolean)dr["SHI_LatestPickupTimeManualEdit"];
            this.SHI_EarliestDeliveryTimeManualEdit = (Boolean)dr["SHI_EarliestDeliveryTimeManualEdit"];
            this.SHI_LatestDeliveryTimeManualEdit = (Boolean)dr["SHI_LatestDeliveryTimeManualEdit"];
            this.SHI_EstimatedPickupTime = Util.CheckForNullableDate(dr["SHI_EstimatedPickupTime"]);
            this.SHI_EstimatedDeliveryTime = Util.CheckForNullableDate(dr["SHI_EstimatedDeliveryTime"]);
            this.SHI_AutomaticEstimatedPickupTime = Util.CheckForNullableDate(dr["SHI_AutomaticEstimatedPickupTime"]);
            this.SHI_AutomaticEstimatedDeliveryTime = Util.CheckForNullableDate(dr["SHI_AutomaticEstimatedDeliveryTime"]);
            this.SHI_LogPickupTime = Util.CheckForNullableDate(dr["SHI_LogPickupTime"]);
            this.SHI_LogDeliveryTime = Util.CheckForNullableDate(dr["SHI_LogDeliveryTime"]);
            this.SHI_TimeMinutes = Util.CheckForNullableDecimal(dr["SHI_TimeMinutes"]);
            this.SHI_DistanceKM = Util.CheckForNullableDecimal(dr["SHI_DistanceKM"]);
            this.SHI_CalculatedDistanceKM = Util.CheckForNullableDecimal(dr["SHI_CalculatedDistanceKM"]);
            // All eight money columns are required. For example, SHI_Income holding DBNull throws
            // here after every date and flag above has already been assigned.
            this.SHI_Income = (Decimal)dr["SHI_Income"];
            this.SHI_IndirectIncome = (Decimal)dr["SHI_IndirectIncome"];
            this.SHI_InternalIndirectIncome = (Decimal)dr["SHI_InternalIndirectIncome"];
            this.SHI_Cost = (Decimal)dr["SHI_Cost"];
            this.SHI_IndirectCost = (Decimal)dr["SHI_IndirectCost"];
            this.SHI_InternalIndirectCost = (Decimal)dr["SHI_InternalIndirectCost"];
            this.SHI_ResourceValue = (Decimal)dr["SHI_ResourceValue"];
            this.SHI_InternalIndirectResourceValue = (Decimal)dr["SHI_InternalIndirectResourceValue"];
        }
    }    
}
