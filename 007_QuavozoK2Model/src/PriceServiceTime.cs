/*
 * Holds one service-time row for a price service type. The row is keyed by From and To price zones
 * and countries. It carries pickup and delivery bounds, both as minute counts and as fixed times,
 * with a mandatory flag for each bound. It also has From and To text fields, a cut-off time,
 * weekend working-day flags and a remark. Load reads the whole row in one pass with no
 * search-result tier. PSM_Id, the mandatory and weekend flags and PSM_Remark are cast directly, so
 * they need non-null values of the exact type. The other ids, the optional bounds and the six From
 * and To strings go through Util helpers.
 */
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Model
{
    public class PriceServiceTime : ModelBase, IPriceServiceTimeCompareFields
    {
        public int PSM_Id { get; set; }
        public int PSM_PST_Id { get; set; }
        public int PSM_STG_Id { get; set; }
        public int PSM_PZO_Id_From { get; set; }
        public int PSM_PZO_Id_To { get; set; }
        public int PSM_COU_Id_From { get; set; }
        public int PSM_COU_Id_To { get; set; }
        /// <summary>
        /// The four minute bounds are int? and the four fixed times are DateTime?, so each bound
        /// can be left without a value. Load reads them through Util.CheckForNullableInteger and
        /// Util.CheckForNullableDate.
        /// </summary>
        public int? PSM_PickupEarliestMinutes { get; set; }
        public int? PSM_PickupLatestMinutes { get; set; }
        public int? PSM_DeliveryEarliestMinutes { get; set; }
        public int? PSM_DeliveryLatestMinutes { get; set; }
        public DateTime? PSM_PickupEarliestFixedTime { get; set; }
        public DateTime? PSM_PickupLatestFixedTime { get; set; }
        public DateTime? PSM_DeliveryEarliestFixedTime { get; set; }
        public DateTime? PSM_DeliveryLatestFixedTime { get; set; }
        /// <summary>
        /// The mandatory flags are plain bool and Load casts them directly. Each of these columns
        /// must hold a bool, and DBNull throws InvalidCastException.
        /// </summary>
        public bool PSM_PickupEarliestMandatory { get; set; }
        public bool PSM_PickupLatestMandatory { get; set; }
        public bool PSM_DeliveryEarliestMandatory { get; set; }
        public bool PSM_DeliveryLatestMandatory { get; set; }
        /// <summary>
        /// The six From and To strings start as "" in the constructor. Load reads them through
        /// Util.CheckForNullString, unlike PSM_Remark, which is cast directly.
        /// </summary>
        public string PSM_LikeFrom { get; set; }
        public string PSM_StartFrom { get; set; }
        public string PSM_StopFrom { get; set; }
        public string PSM_LikeTo { get; set; }
        public string PSM_StartTo { get; set; }
        public string PSM_StopTo { get; set; }
        /// <summary>
        /// The cut-off time is nullable and is read with the same date helper as the fixed times.
        /// </summary>
        public DateTime? PSM_CutOffTime { get; set; }
        public bool PSM_IsSaturdayWorkingDay { get; set; }
        public bool PSM_IsSundayWorkingDay { get; set; }
        public string PSM_Remark { get; set; }

        /// <summary>
        /// The constructor creates this list empty, and Load does not fill it.
        /// </summary>
        public List<ServiceTimeServiceType> ServiceTimeServiceTypes { get; set; }

        public PriceServiceTime()
        {
            PSM_LikeFrom = "";
            PSM_StartFrom = "";
            PSM_StopFrom = "";
            PSM_LikeTo = "";
            PSM_StartTo = "";
            PSM_StopTo = "";
            PSM_Remark = "";

            ServiceTimeServiceTypes = new List<ServiceTimeServiceType>();
        }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            // PSM_Id is the one id cast directly. The six ids after it go through
            // Util.CheckForNullInteger.
            PSM_Id = (int)dr["PSM_Id"];
            PSM_PST_Id = Util.CheckForNullInteger(dr["PSM_PST_Id"]);
            PSM_STG_Id = Util.CheckForNullInteger(dr["PSM_STG_Id"]);
            PSM_PZO_Id_From = Util.CheckForNullInteger(dr["PSM_PZO_Id_From"]);
            PSM_PZO_Id_To = Util.CheckForNullInteger(dr["PSM_PZO_Id_To"]);
            PSM_COU_Id_From = Util.CheckForNullInteger(dr["PSM_COU_Id_From"]);
            PSM_COU_Id_To = Util.CheckForNullInteger(dr["PSM_COU_Id_To"]);
            PSM_PickupEarliestMinutes = Util.CheckForNullableInteger(dr["PSM_PickupEarliestMinutes"]);
            PSM_PickupLatestMinutes = Util.CheckForNullableInteger(dr["PSM_PickupLatestMinutes"]);
            PSM_DeliveryEarliestMinutes = Util.CheckForNullableInteger(dr["PSM_DeliveryEarliestMinutes"]);
            PSM_DeliveryLatestMinutes = Util.CheckForNullableInteger(dr["PSM_DeliveryLatestMinutes"]);
            PSM_PickupEarliestFixedTime = Util.CheckForNullableDate(dr["PSM_PickupEarliestFixedTime"]);
            PSM_PickupLatestFixedTime = Util.CheckForNullableDate(dr["PSM_PickupLatestFixedTime"]);
            PSM_DeliveryEarliestFixedTime = Util.CheckForNullableDate(dr["PSM_DeliveryEarliestFixedTime"]);
            PSM_DeliveryLatestFixedTime = Util.CheckForNullableDate(dr["PSM_DeliveryLatestFixedTime"]);
            PSM_PickupEarliestMandatory = (bool)dr["PSM_PickupEarliestMandatory"];
            PSM_PickupLatestMandatory = (bool)dr["PSM_PickupLatestMandatory"];
            PSM_DeliveryEarliestMandatory = (bool)dr["PSM_DeliveryEarliestMandatory"];
            PSM_DeliveryLatestMandatory = (bool)dr["PSM_DeliveryLatestMandatory"];
            PSM_LikeFrom = Util.CheckForNullString(dr["PSM_LikeFrom"]);
            PSM_StartFrom = Util.CheckForNullString(dr["PSM_StartFrom"]);
            PSM_StopFrom = Util.CheckForNullString(dr["PSM_StopFrom"]);
            PSM_LikeTo = Util.CheckForNullString(dr["PSM_LikeTo"]);
            PSM_StartTo = Util.CheckForNullString(dr["PSM_StartTo"]);
            PSM_StopTo = Util.CheckForNullString(dr["PSM_StopTo"]);
            PSM_CutOffTime = Util.CheckForNullableDate(dr["PSM_CutOffTime"]);
            // The weekend flags are cast directly, so each column must hold a non-null bool.
            PSM_IsSaturdayWorkingDay = (bool)dr["PSM_IsSaturdayWorkingDay"];
            PSM_IsSundayWorkingDay = (bool)dr["PSM_IsSundayWorkingDay"];
            // This is a direct string cast: a DBNull remark throws InvalidCastException. A loaded
            // row always replaces the constructor's empty default.
            PSM_Remark = (string)dr["PSM_Remark"];
        }
    }
}
