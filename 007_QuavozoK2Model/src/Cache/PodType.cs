/*
 * Maps a POD type row onto a cache item made mostly of Boolean switches for what a POD sets,
 * requires, where it is offered and the spawn-related settings. The DataRow constructor calls
 * Load, which forwards to LoadAsSearchResult, so both paths fill the same properties. The
 * POT_POT_Id_Main column lands in the inherited ParentId, so a row refers to another row of the
 * same POT table through that property.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	/// <summary>
	/// Every flag here is a non-nullable Boolean, so after a successful load each one holds the
	/// row's value rather than a default.
	/// </summary>
	public class PodType : CacheItemModelBase
	{
		public Int32 POT_PTC_Id { get; set; }
		public Int32 POT_PST_Id_Spawn { get; set; }
		public Boolean POT_Complete { get; set; }
		public Boolean POT_SetsPickup { get; set; }
		public Boolean POT_SetsPickupOnlyWithAllPackages { get; set; }
		public Boolean POT_SetsDelivery { get; set; }
		public Boolean POT_SetsDeliveryOnlyWithAllPackages { get; set; }
		public Boolean POT_SetsMissed { get; set; }
		public Boolean POT_NameMandatory { get; set; }
		public Boolean POT_SignatureMandatory { get; set; }
		public Boolean POT_RemarkMandatory { get; set; }
		public Boolean POT_CommentMandatory { get; set; }
        public Boolean POT_ScanComment { get; set; }
        public Boolean POT_TimeMandatory { get; set; }
		public Boolean POT_AvailableInMobileDevice { get; set; }
		public Boolean POT_AvailableInWebsite { get; set; }
		public Boolean POT_PartialPackageType { get; set; }
		public Boolean POT_CreateOnAllPartialPackages { get; set; }
		public Boolean POT_SpawnNewDelivery { get; set; }
		public Boolean POT_SpawnReturnToSender { get; set; }
		public Boolean POT_SpawnReturnToTerminal { get; set; }
		public Boolean POT_SpawnOpenDelivery { get; set; }
		public Boolean POT_SpawnOrderDateIsPodDate { get; set; }
		public Boolean POT_SkipInSpawnDepthCount { get; set; }
        public Int32 POT_SpawnOrderExtraWorkingDays { get; set; }
        public Boolean POT_SaturdayIsWorkingDay { get; set; }
        public Boolean POT_SundayIsWorkingDay { get; set; }
        public Boolean POT_ShowSubPodTypes { get; set; }
        public Boolean POT_RequireSubPodTypes { get; set; }
        public Boolean POT_UseMainPodTypeSettings { get; set; }
        public String POT_Descr { get; set; }
        public String POT_EmailAlert { get; set; }
        public Boolean POT_IsTimeFailure { get; set; }
        public Boolean POT_AcceptableTimeFailure { get; set; }
		public Boolean POT_DoNotSendNotification { get; set; }
		public DateTime POT_Changed { get; set; }
		
		public PodType() : base() { }

		public PodType(DataRow dr) : base()
		{
			Load(dr);
		}

		/// <summary>
		/// Columns are read by name in a fixed order without a catch; a missing column throws
		/// ArgumentException and a DBNull in any directly cast column throws InvalidCastException,
		/// leaving the properties before it already overwritten.
		/// </summary>
		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (Int32)dr["OFF_Id"];
			Id = (Int32)dr["POT_Id"];
			// ParentId and the two ids after it go through Util.CheckForNullInteger rather than
			// the direct unboxing cast used for OFF_Id and POT_Id above.
			ParentId = Util.CheckForNullInteger(dr["POT_POT_Id_Main"]);
			POT_PTC_Id = Util.CheckForNullInteger(dr["POT_PTC_Id"]);
			POT_PST_Id_Spawn = Util.CheckForNullInteger(dr["POT_PST_Id_Spawn"]);
			POT_Complete = (Boolean)dr["POT_Complete"];
			POT_SetsPickup = (Boolean)dr["POT_SetsPickup"];
			POT_SetsPickupOnlyWithAllPackages = (Boolean)dr["POT_SetsPickupOnlyWithAllPackages"];
			POT_SetsDelivery = (Boolean)dr["POT_SetsDelivery"];
			POT_SetsDeliveryOnlyWithAllPackages = (Boolean)dr["POT_SetsDeliveryOnlyWithAllPackages"];
			POT_SetsMissed = (Boolean)dr["POT_SetsMissed"];
			POT_NameMandatory = (Boolean)dr["POT_NameMandatory"];
			POT_SignatureMandatory = (Boolean)dr["POT_SignatureMandatory"];
			POT_RemarkMandatory = (Boolean)dr["POT_RemarkMandatory"];
			POT_CommentMandatory = (Boolean)dr["POT_CommentMandatory"];
            POT_ScanComment = (Boolean)dr["POT_ScanComment"];
			POT_TimeMandatory = (Boolean)dr["POT_TimeMandatory"];
			POT_AvailableInMobileDevice = (Boolean)dr["POT_AvailableInMobileDevice"];
			POT_AvailableInWebsite = (Boolean)dr["POT_AvailableInWebsite"];
			POT_PartialPackageType = (Boolean)dr["POT_PartialPackageType"];
			POT_CreateOnAllPartialPackages = (Boolean)dr["POT_CreateOnAllPartialPackages"];
			POT_SpawnNewDelivery = (Boolean)dr["POT_SpawnNewDelivery"];
			POT_SpawnReturnToSender = (Boolean)dr["POT_SpawnReturnToSender"];
			POT_SpawnReturnToTerminal = (Boolean)dr["POT_SpawnReturnToTerminal"];
			POT_SpawnOpenDelivery = (Boolean)dr["POT_SpawnOpenDelivery"];
			POT_SpawnOrderDateIsPodDate = (Boolean)dr["POT_SpawnOrderDateIsPodDate"];
			POT_SkipInSpawnDepthCount = (Boolean)dr["POT_SkipInSpawnDepthCount"];
            // Extra working days is unboxed as Int32, so the column must be a non-null int; a
            // smallint or bigint column would throw on this cast.
            POT_SpawnOrderExtraWorkingDays = (Int32)dr["POT_SpawnOrderExtraWorkingDays"];
            POT_SaturdayIsWorkingDay = (Boolean)dr["POT_SaturdayIsWorkingDay"];
            POT_SundayIsWorkingDay = (Boolean)dr["POT_SundayIsWorkingDay"];
            POT_ShowSubPodTypes = (Boolean)dr["POT_ShowSubPodTypes"];
            POT_RequireSubPodTypes = (Boolean)dr["POT_RequireSubPodTypes"];
            POT_UseMainPodTypeSettings = (Boolean)dr["POT_UseMainPodTypeSettings"];
            // Name, description and order sit in the middle of the flag list; their position only
            // decides which properties are already set if a later cast throws.
            Name = (String)dr["POT_Name"];
            POT_Descr = (String)dr["POT_Descr"];
			Order = (Int32)dr["POT_Order"];
			POT_EmailAlert = (String)dr["POT_EmailAlert"];
			POT_IsTimeFailure = (Boolean)dr["POT_IsTimeFailure"];
			POT_AcceptableTimeFailure = (Boolean)dr["POT_AcceptableTimeFailure"];
			POT_DoNotSendNotification = (Boolean)dr["POT_DoNotSendNotification"];
			IsDefault = (Boolean)dr["POT_Default"];
			IsActive = (Boolean)dr["POT_Active"];
			// DateTime unboxing also throws on DBNull, so POT_Changed must be filled in every row
			// that is loaded.
			POT_Changed = (DateTime)dr["POT_Changed"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
