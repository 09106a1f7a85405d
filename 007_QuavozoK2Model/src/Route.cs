/*
 * Describes a route and fills it from a DataRow. It holds a set of STS, OFF, EMP, VHC and SCO ids
 * for each of the Pickup, LineHaul and Delivery legs, further optional references, a sharing-point
 * count and per-dimension weight factors. LoadAsSearchResult reads the seven columns used in
 * lists, and Load calls it before reading the rest. The six child lists for route groups,
 * auto-dispatch rules and status rules are created empty by the constructor, and no method here
 * fills them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// OFF_Id is inherited from ModelBase; the per-leg office ids ROU_OFF_Id_Pickup, _LineHaul and
    /// _Delivery are separate properties distinct from it.
    /// </summary>
    public class Route : ModelBase
    {    
        public int ROU_Id { get; set; }
        public int ROU_ROT_Id { get; set; }
        public int ROU_OSC_Id { get; set; }
        public int ROU_REG_Id { get; set; }
        public int ROU_WCA_Id { get; set; }
        public int ROU_WSE_OFF_Id { get; set; }
        public int ROU_WSE_Id { get; set; }
        public int ROU_PST_Id { get; set; }
        public int ROU_STS_Id_Pickup { get; set; }
        public int ROU_OFF_Id_Pickup { get; set; }
        public int ROU_EMP_Id_Pickup { get; set; }
        public int ROU_VHC_Id_Pickup { get; set; }
        public int ROU_SCO_Id_Pickup { get; set; }
        public int ROU_STS_Id_LineHaul { get; set; }
        public int ROU_OFF_Id_LineHaul { get; set; }
        public int ROU_EMP_Id_LineHaul { get; set; }
        public int ROU_VHC_Id_LineHaul { get; set; }
        public int ROU_SCO_Id_LineHaul { get; set; }
        public int ROU_STS_Id_Delivery { get; set; }
        public int ROU_OFF_Id_Delivery { get; set; }
        public int ROU_EMP_Id_Delivery { get; set; }
        public int ROU_VHC_Id_Delivery { get; set; }
        public int ROU_SCO_Id_Delivery { get; set; }
        /// <summary>
        /// Defaults to true on a new route but is read from the row by LoadAsSearchResult, so a
        /// loaded route takes the stored value.
        /// </summary>
        public bool ROU_ScheduledTemplate { get; set; }
        /// <summary>
        /// Starts at 1 rather than 0 on a new route. Load reads it with an (int) cast, so the
        /// column must be non-null.
        /// </summary>
        public int ROU_SharingPoints { get; set; }
        /// <summary>
        /// The weight factors are nullable so any of them can stay unset. They start null on a new
        /// route, and Load keeps null wherever CheckForNullableDecimal yields null.
        /// </summary>
        public decimal? ROU_VolumeWeightFactor { get; set; }
        public decimal? ROU_AreaWeightFactor { get; set; }
        public decimal? ROU_LoadMeterWeightFactor { get; set; }
        public decimal? ROU_ExtraDimension1WeightFactor { get; set; }
        public decimal? ROU_ExtraDimension2WeightFactor { get; set; }
        public decimal? ROU_ExtraDimension3WeightFactor { get; set; }
        public decimal? ROU_ExtraDimension4WeightFactor { get; set; }
        public decimal? ROU_ExtraDimension5WeightFactor { get; set; }
        public DateTime ROU_Date { get; set; }
        public string ROU_Name { get; set; }
        public string ROU_Descr { get; set; }
        public bool ROU_Active { get; set; }
        public List<RouteRouteGroup> RouteRouteGroups { get; set; }
        public List<AutoDispatchRule> FromZipAutoDispatchRules { get; set; }
        public List<AutoDispatchRule> ToZipAutoDispatchRules { get; set; }
        public List<AutoDispatchRule> FromTerminalAutoDispatchRules { get; set; }
        public List<AutoDispatchRule> ToTerminalAutoDispatchRules { get; set; }
        public List<RouteStatusRule> RouteStatusRules { get; set; }

        /// <summary>
        /// ROU_Date defaults to DateTime.Today, the local date at midnight, so a route created at
        /// 15:40 gets 00:00 of that day as its date.
        /// </summary>
        public Route()
        {
            ROU_Name = "";
            ROU_Descr = "";
            ROU_Date = DateTime.Today;
            ROU_SharingPoints = 1;
            ROU_Active = true;
            RouteRouteGroups = new List<RouteRouteGroup>();
            FromZipAutoDispatchRules = new List<AutoDispatchRule>();
            ToZipAutoDispatchRules = new List<AutoDispatchRule>();
            FromTerminalAutoDispatchRules = new List<AutoDispatchRule>();
            ToTerminalAutoDispatchRules = new List<AutoDispatchRule>();
            RouteStatusRules = new List<RouteStatusRule>();
            ROU_ScheduledTemplate = true;
        }

        /// <summary>
        /// Reads the columns needed to list routes, including ROU_ScheduledTemplate and ROU_ROT_Id.
        /// All are direct casts, so a DBNull in any of them throws InvalidCastException before Load
        /// reaches the optional columns.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            ROU_Id = (int)dr["ROU_Id"];
            ROU_Date = (DateTime)dr["ROU_Date"];
            ROU_Name = (string)dr["ROU_Name"];
            ROU_Active = (bool)dr["ROU_Active"];
            ROU_ScheduledTemplate = (bool)dr["ROU_ScheduledTemplate"];
            ROU_ROT_Id = (int)dr["ROU_ROT_Id"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            // Each per-leg and optional reference goes through CheckForNullInteger into a plain
            // int, so these properties cannot carry null, unlike the nullable weight factors read
            // further down.
            ROU_OSC_Id = dr["ROU_OSC_Id"].CheckForNullInteger();
            ROU_REG_Id = dr["ROU_REG_Id"].CheckForNullInteger();
            ROU_WCA_Id = dr["ROU_WCA_Id"].CheckForNullInteger();
            ROU_WSE_OFF_Id = dr["ROU_WSE_OFF_Id"].CheckForNullInteger();
            ROU_WSE_Id = dr["ROU_WSE_Id"].CheckForNullInteger();
            ROU_PST_Id = dr["ROU_PST_Id"].CheckForNullInteger();
            ROU_STS_Id_Pickup = dr["ROU_STS_Id_Pickup"].CheckForNullInteger();
            ROU_OFF_Id_Pickup = dr["ROU_OFF_Id_Pickup"].CheckForNullInteger();
            ROU_EMP_Id_Pickup = dr["ROU_EMP_Id_Pickup"].CheckForNullInteger();
            ROU_VHC_Id_Pickup = dr["ROU_VHC_Id_Pickup"].CheckForNullInteger();
            ROU_SCO_Id_Pickup = dr["ROU_SCO_Id_Pickup"].CheckForNullInteger();
            ROU_STS_Id_LineHaul = dr["ROU_STS_Id_LineHaul"].CheckForNullInteger();
            ROU_OFF_Id_LineHaul = dr["ROU_OFF_Id_LineHaul"].CheckForNullInteger();
            ROU_EMP_Id_LineHaul = dr["ROU_EMP_Id_LineHaul"].CheckForNullInteger();
            ROU_VHC_Id_LineHaul = dr["ROU_VHC_Id_LineHaul"].CheckForNullInteger();
            ROU_SCO_Id_LineHaul = dr["ROU_SCO_Id_LineHaul"].CheckForNullInteger();
            ROU_STS_Id_Delivery = dr["ROU_STS_Id_Delivery"].CheckForNullInteger();
            ROU_OFF_Id_Delivery = dr["ROU_OFF_Id_Delivery"].CheckForNullInteger();
            ROU_EMP_Id_Delivery = dr["ROU_EMP_Id_Delivery"].CheckForNullInteger();
            ROU_VHC_Id_Delivery = dr["ROU_VHC_Id_Delivery"].CheckForNullInteger();
            ROU_SCO_Id_Delivery = dr["ROU_SCO_Id_Delivery"].CheckForNullInteger();
            ROU_SharingPoints = (int)dr["ROU_SharingPoints"];
            ROU_VolumeWeightFactor = dr["ROU_VolumeWeightFactor"].CheckForNullableDecimal();
            ROU_AreaWeightFactor = dr["ROU_AreaWeightFactor"].CheckForNullableDecimal();
            ROU_LoadMeterWeightFactor = dr["ROU_LoadMeterWeightFactor"].CheckForNullableDecimal();
            ROU_ExtraDimension1WeightFactor = dr["ROU_ExtraDimension1WeightFactor"].CheckForNullableDecimal();
            ROU_ExtraDimension2WeightFactor = dr["ROU_ExtraDimension2WeightFactor"].CheckForNullableDecimal();
            ROU_ExtraDimension3WeightFactor = dr["ROU_ExtraDimension3WeightFactor"].CheckForNullableDecimal();
            ROU_ExtraDimension4WeightFactor = dr["ROU_ExtraDimension4WeightFactor"].CheckForNullableDecimal();
            ROU_ExtraDimension5WeightFactor = dr["ROU_ExtraDimension5WeightFactor"].CheckForNullableDecimal();
            // ROU_Descr is read last with a (string) cast, so a DBNull description throws after
            // every other field has been assigned, leaving the route partly loaded.
            ROU_Descr = (string)dr["ROU_Descr"];
        }
    }
}
