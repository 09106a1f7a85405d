/*
 * Holds a POD type: its main type link, category, spawn link, behaviour flags and texts, plus
 * child lists of consignment categories, spawn types and order agreement POD types.
 * LoadAsSearchResult reads the key, main link, name, order, default and active values. Load calls
 * it, reads the remaining flags and texts, and then empties the order agreement list. The child
 * lists are filled afterwards through AddOrderAgreementPodType and AddPodTypeSpawnType, one row
 * per call, so Load must run before the order agreement Add calls or their items are lost.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PodType : ModelBase
    {
        public int POT_Id { get; set; }
        public int POT_POT_Id_Main { get; set; }
        public int POT_PTC_Id { get; set; }
        public int POT_PST_Id_Spawn { get; set; }
        public string PTC_Name { get; set; }

        public bool POT_Complete { get; set; }
        public bool POT_SetsPickup { get; set; }
        public bool POT_SetsPickupOnlyWithAllPackages { get; set; }
        public bool POT_SetsDelivery { get; set; }
        public bool POT_SetsDeliveryOnlyWithAllPackages { get; set; }
        public bool POT_SetsMissed { get; set; }
        public bool POT_NameMandatory { get; set; }
        public bool POT_SignatureMandatory { get; set; }
        public bool POT_RemarkMandatory { get; set; }
        public bool POT_CommentMandatory { get; set; }
        public bool POT_ScanComment { get; set; }
        public bool POT_TimeMandatory { get; set; }
        public bool POT_AvailableInMobileDevice { get; set; }
        public bool POT_AvailableInWebsite { get; set; }
        public bool POT_PartialPackageType { get; set; }
        public bool POT_CreateOnAllPartialPackages { get; set; }


        /// <summary>
        /// Load reads none of the obsolete spawn properties below; spawn settings arrive one row at
        /// a time as PodTypeSpawnType items in SpawnTypes.
        /// </summary>
        [Obsolete("Use POX_PodTypeSpawnType instead")]
        public bool POT_SpawnNewDelivery { get; set; }
        [Obsolete("Use POX_PodTypeSpawnType instead")]
        public bool POT_SpawnReturnToSender { get; set; }
        [Obsolete("Use POX_PodTypeSpawnType instead")]
        public bool POT_SpawnReturnToTerminal { get; set; }
        [Obsolete("Use POX_PodTypeSpawnType instead")]
        public bool POT_SpawnOpenDelivery { get; set; }
        [Obsolete("Use POX_PodTypeSpawnType instead")]
        public bool POT_SpawnOrderDateIsPodDate { get; set; }
        [Obsolete("Use POX_PodTypeSpawnType instead")]
        public bool POT_SaturdayIsWorkingDay { get; set; }
        [Obsolete("Use POX_PodTypeSpawnType instead")]
        public bool POT_SundayIsWorkingDay { get; set; }
        [Obsolete("Use POX_PodTypeSpawnType instead")]
        public int POT_SpawnOrderExtraWorkingDays { get; set; }

        /// <summary>
        /// Unlike the obsolete spawn properties above, this flag is still read by Load.
        /// </summary>
        public bool POT_SkipInSpawnDepthCount { get; set; }

        public bool POT_ShowSubPodTypes { get; set; }
        public bool POT_RequireSubPodTypes { get; set; }
        public bool POT_UseMainPodTypeSettings { get; set; } 
        public string POT_Name { get; set; }
        public string POT_Descr { get; set; }
        public string POT_EmailAlert { get; set; }
        public bool POT_IsTimeFailure { get; set; }
        public bool POT_AcceptableTimeFailure { get; set; }
        public bool POT_DoNotSendNotification { get; set; }
        public int POT_Order { get; set; }
        public bool POT_Default { get; set; }
        public bool POT_Active { get; set; }
        /// <summary>
        /// The constructor creates both lists empty. Within this class, SpawnTypes grows only
        /// through AddPodTypeSpawnType, and Load does not clear it.
        /// </summary>
        public List<PodTypeConsignmentCategory> PodTypeConsignmentCategories { get; set; }
        public List<PodTypeSpawnType> SpawnTypes { get; set; }

        /// <summary>
        /// Backing list for OrderAgreementPodTypeModels. The property has no setter, so this list
        /// object is never replaced, but callers can still change its contents through the returned
        /// reference.
        /// </summary>
        private List<OrderAgreementPodType> _oadModels = new List<OrderAgreementPodType>();
        public List<OrderAgreementPodType> OrderAgreementPodTypeModels
        {
            get { return this._oadModels; }
        }

        public PodType()
        {
            this.POT_Name = "";
            this.POT_Descr = "";
            this.POT_EmailAlert = "";
            this.PTC_Name = "";
            // A new POD type starts active with empty texts and empty child lists, so callers can
            // add to the lists straight away.
            this.POT_Active = true;
            this.PodTypeConsignmentCategories = new List<PodTypeConsignmentCategory>();
            this.SpawnTypes = new List<PodTypeSpawnType>();
        }
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.POT_Id = (int)dr["POT_Id"];
            // The main type id may be NULL in the row; Util.CheckForNullInteger reads it into a
            // non-nullable int, while POT_Order, POT_Default and POT_Active are cast directly and
            // must be present.
            POT_POT_Id_Main = Util.CheckForNullInteger(dr["POT_POT_Id_Main"]);
            this.POT_Name = dr["POT_Name"].ToString();
            this.POT_Order = (int)dr["POT_Order"];
            this.POT_Default = (bool)dr["POT_Default"];
            this.POT_Active = (bool)dr["POT_Active"];
        }
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);

            this.POT_PTC_Id = Util.CheckForNullInteger(dr["POT_PTC_Id"]);
            POT_PST_Id_Spawn = Util.CheckForNullInteger(dr["POT_PST_Id_Spawn"]);

            // PTC_Name is not a POT_ column, so the row must also carry the category name column,
            // or the DataRow indexer throws.
            this.PTC_Name = Util.CheckForNullString(dr["PTC_Name"]);

            this.POT_Complete = (bool)dr["POT_Complete"];
            this.POT_SetsPickup = (bool)dr["POT_SetsPickup"];
            this.POT_SetsPickupOnlyWithAllPackages = (bool)dr["POT_SetsPickupOnlyWithAllPackages"];
            this.POT_SetsDelivery = (bool)dr["POT_SetsDelivery"];
            this.POT_SetsDeliveryOnlyWithAllPackages = (bool)dr["POT_SetsDeliveryOnlyWithAllPackages"];
            this.POT_SetsMissed = (bool)dr["POT_SetsMissed"];
            this.POT_NameMandatory = (bool)dr["POT_NameMandatory"];
            this.POT_SignatureMandatory = (bool)dr["POT_SignatureMandatory"];
            this.POT_RemarkMandatory = (bool)dr["POT_RemarkMandatory"];
            this.POT_CommentMandatory = (bool)dr["POT_CommentMandatory"];
            this.POT_ScanComment = (bool)dr["POT_ScanComment"];
            this.POT_TimeMandatory = (bool)dr["POT_TimeMandatory"];
            POT_AvailableInMobileDevice = (bool)dr["POT_AvailableInMobileDevice"];
            POT_AvailableInWebsite = (bool)dr["POT_AvailableInWebsite"];
            POT_PartialPackageType = (bool)dr["POT_PartialPackageType"];
            POT_CreateOnAllPartialPackages = (bool)dr["POT_CreateOnAllPartialPackages"];
            POT_SkipInSpawnDepthCount = (bool)dr["POT_SkipInSpawnDepthCount"];
            POT_ShowSubPodTypes=(bool) dr["POT_ShowSubPodTypes"];
            POT_RequireSubPodTypes = (bool)dr["POT_RequireSubPodTypes"];
            POT_UseMainPodTypeSettings = (bool)dr["POT_UseMainPodTypeSettings"];
            // ToString gives an empty description or alert text for NULL columns instead of
            // throwing.
            this.POT_Descr = dr["POT_Descr"].ToString();
            this.POT_EmailAlert = dr["POT_EmailAlert"].ToString();
            POT_IsTimeFailure = (bool)dr["POT_IsTimeFailure"];
            POT_AcceptableTimeFailure = (bool)dr["POT_AcceptableTimeFailure"];
            POT_DoNotSendNotification = (bool)dr["POT_DoNotSendNotification"];

            // Clearing at the end of Load drops order agreement items from an earlier load.
            // SpawnTypes is not cleared, so loading the same instance twice keeps its earlier
            // spawn types.
            _oadModels.Clear();
        }

        /// <summary>
        /// Builds one OrderAgreementPodType from the row and appends it; call this once per row
        /// after Load, since a later Load empties the list.
        /// </summary>
        public void AddOrderAgreementPodType(DataRow dr)
        {
            var m = new OrderAgreementPodType();
            m.Load(dr);
            _oadModels.Add(m);
        }

        /// <summary>
        /// Appends one spawn type built by the PodTypeSpawnType row constructor, which reads the
        /// whole row at once.
        /// </summary>
        public void AddPodTypeSpawnType(DataRow dr)
        {
            SpawnTypes.Add(new PodTypeSpawnType(dr));
        }
    }
}
