/*
 * Holds one vehicle record as column-named properties plus seven child lists, and fills it from an
 * ADO.NET DataRow. The constructor gives every string property empty text, every nullable _Id
 * property zero, the active flag true and each child list a new empty instance, so a fresh object
 * can be edited without null checks on those members. LoadAsSearchResult reads only the few
 * columns a search listing needs. Load calls it first and then reads every remaining scalar
 * column, so a full row must carry all of them. Neither loader touches the child lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class Vehicle: ModelBase
	{
		/// <summary>
		/// VHC_Id and VHC_VHT_Id are the only non-nullable _Id members; the constructor sets
		/// neither, so both start at the int default of zero.
		/// </summary>
		public int VHC_Id { get; set; }
		public int? VHC_EMP_Id { get; set; }
		public int VHC_VHT_Id { get; set; }
		public int? VHC_PVT_Id { get; set; }
		public int? VHC_HUB_Id { get; set; }
		public int? VHC_VIN_Id { get; set; }
		public int? VHC_VTM_Id { get; set; }
		public int? VHC_SUP_Id { get; set; }
		public int? VHC_CCP_Id { get; set; }
		public int? VHC_RPS_Id { get; set; }
		public int? VHC_REG_Id { get; set; }
		public int? VHC_FEG_Id { get; set; }
		public int? VHC_CEG_Id { get; set; }
		public int? VHC_POL_Id { get; set; }
		public int? VHC_GZO_Id { get; set; }
		public int? VHC_IOS_Id { get; set; }
		public int? VHC_WLG_Id { get; set; }
		public bool? VHC_NoFuelExtra { get; set; }
		public bool? VHC_NoCurrencyExtra { get; set; }
		public bool VHC_ExcludeFromRouteAssignedShipmentsAutomatically { get; set; }
		public DateTime? VHC_ZoneEntryTime { get; set; }
		public DateTime? VHC_EmptyTime { get; set; }
		public int? VHC_QueuePosition { get; set; }
		public string VHC_Number { get; set; }
		public string VHC_Name { get; set; }
		public string VHC_Descr { get; set; }
		public string VHC_Brand { get; set; }
		public string VHC_Model { get; set; }
		public string VHC_Vintage { get; set; }
		public string VHC_RegNo { get; set; }
		public DateTime? VHC_DeliveryDate { get; set; }
		public DateTime? VHC_DiscardedDate { get; set; }
		public decimal? VHC_Volume { get; set; }
		public decimal? VHC_Area { get; set; }
		public decimal? VHC_Weight { get; set; }
		public decimal? VHC_LoadMeter { get; set; }
		public decimal? VHC_ExtraDimension1 { get; set; }
		public decimal? VHC_ExtraDimension2 { get; set; }
		public decimal? VHC_ExtraDimension3 { get; set; }
		public decimal? VHC_ExtraDimension4 { get; set; }
		public decimal? VHC_ExtraDimension5 { get; set; }
		public decimal? VHC_VehicleWeight { get; set; }
		public decimal? VHC_TotalWeight { get; set; }
		public decimal? VHC_Length { get; set; }
		public decimal? VHC_Width { get; set; }
		public decimal? VHC_Height { get; set; }
		public decimal? VHC_Cost { get; set; }
		public bool VHC_CostMandatory { get; set; }
		public string VHC_CargoHold { get; set; }
		public string VHC_Username { get; set; }
		public string VHC_Password { get; set; }
		public string VHC_FinanceCorporation { get; set; }
		public string VHC_FinanceAgreementNumber { get; set; }
		public DateTime? VHC_FinanceAgreementEnds { get; set; }
		public string VHC_TransportLicenseNumber { get; set; }
		public string VHC_EmissionClass { get; set; }
		public bool VHC_Active { get; set; }
		public DateTime? VHC_ExternalUpdateLogTime { get; set; }
		/// <summary>
		/// The loaders never replace or fill these lists, so after Load they still hold whatever
		/// was there before, which is an empty list on a new object.
		/// </summary>
		public List<VehicleCapacity> VehicleCapacities { get; set; }
		public List<VehicleDeliveryOption> VehicleDeliveryOptions { get; set; }
		public List<VehicleCost> VehicleCosts { get; set; }
		public List<VehicleCostSchedule> VehicleCostSchedules { get; set; }
		public List<WorkingSession> WorkingSessions { get; set; }
		public List<ActiveDevice> ActiveDevices { get; set; }
		public List<RoutingAttribute> RoutingAttributes { get; set; }

		public Vehicle()
		{
			VHC_Number = string.Empty;
			VHC_Name = string.Empty;
			VHC_Descr = string.Empty;
			VHC_Brand = string.Empty;
			VHC_Model = string.Empty;
			VHC_Vintage = string.Empty;
			VHC_RegNo = string.Empty;
			VHC_CargoHold = string.Empty;
			VHC_Username = string.Empty;
			VHC_Password = string.Empty;
			VHC_FinanceCorporation = string.Empty;
			VHC_FinanceAgreementNumber = string.Empty;
			VHC_TransportLicenseNumber = string.Empty;
			VHC_EmissionClass = string.Empty;
			VHC_Active = true;
			// Nullable ids start at 0 rather than null, while the nullable flags, dates and
			// decimals are left unset and stay null.
			VHC_EMP_Id = 0;
			VHC_PVT_Id = 0;
			VHC_HUB_Id = 0;
			VHC_VIN_Id = 0;
			VHC_VTM_Id = 0;
			VHC_SUP_Id = 0;
			VHC_CCP_Id = 0;
			VHC_RPS_Id = 0;
			VHC_REG_Id = 0;
			VHC_FEG_Id = 0;
			VHC_CEG_Id = 0;
			VHC_POL_Id = 0;
			VHC_GZO_Id = 0;
			VHC_IOS_Id = 0;
			VHC_WLG_Id = 0;
			VehicleCapacities = new List<VehicleCapacity>();
			VehicleDeliveryOptions = new List<VehicleDeliveryOption>();
			VehicleCosts = new List<VehicleCost>();
			VehicleCostSchedules = new List<VehicleCostSchedule>();
			WorkingSessions = new List<WorkingSession>();
			ActiveDevices = new List<ActiveDevice>();
			RoutingAttributes = new List<RoutingAttribute>();
		}

		/// <summary>
		/// Every indexer read throws ArgumentException when the row lacks that column. The direct
		/// casts on OFF_Id, VHC_Id and VHC_Active throw InvalidCastException on DBNull, whereas
		/// ToString on a DBNull name, number or registration yields an empty string.
		/// </summary>
		public void LoadAsSearchResult(System.Data.DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			VHC_Id = (int)dr["VHC_Id"];
			// This uses CheckForNullableInteger, but Load later assigns the same property through
			// CheckForNullInteger. After a full Load, the second helper's result is what remains.
			VHC_REG_Id = Util.CheckForNullableInteger(dr["VHC_REG_Id"]);
			VHC_Name = dr["VHC_Name"].ToString();
			VHC_Number = dr["VHC_Number"].ToString();
			VHC_RegNo = dr["VHC_RegNo"].ToString();
			VHC_Active = (bool)dr["VHC_Active"];
		}

		public void Load(System.Data.DataRow dr)
		{
			// Runs first, so OFF_Id, VHC_Id, the names and VHC_Active are set before the other
			// columns. A missing or DBNull value among those raises before anything below is read.
			LoadAsSearchResult(dr);
			VHC_EMP_Id = Util.CheckForNullInteger(dr["VHC_EMP_Id"]);
			VHC_VHT_Id = (int)dr["VHC_VHT_Id"];
			VHC_PVT_Id = Util.CheckForNullInteger(dr["VHC_PVT_Id"]);
			VHC_HUB_Id = Util.CheckForNullInteger(dr["VHC_HUB_Id"]);
			VHC_VIN_Id = Util.CheckForNullInteger(dr["VHC_VIN_Id"]);
			VHC_VTM_Id = Util.CheckForNullInteger(dr["VHC_VTM_Id"]);
			VHC_SUP_Id = Util.CheckForNullInteger(dr["VHC_SUP_Id"]);
			VHC_CCP_Id = Util.CheckForNullInteger(dr["VHC_CCP_Id"]);
			VHC_RPS_Id = Util.CheckForNullInteger(dr["VHC_RPS_Id"]);
			VHC_REG_Id = Util.CheckForNullInteger(dr["VHC_REG_Id"]);
			VHC_FEG_Id = Util.CheckForNullInteger(dr["VHC_FEG_Id"]);
			VHC_CEG_Id = Util.CheckForNullInteger(dr["VHC_CEG_Id"]);
			VHC_POL_Id = Util.CheckForNullInteger(dr["VHC_POL_Id"]);
			VHC_GZO_Id = Util.CheckForNullInteger(dr["VHC_GZO_Id"]);
			VHC_IOS_Id = Util.CheckForNullInteger(dr["VHC_IOS_Id"]);
			VHC_WLG_Id = Util.CheckForNullInteger(dr["VHC_WLG_Id"]);
			VHC_NoFuelExtra = Util.CheckForNullableBool(dr["VHC_NoFuelExtra"]);
			VHC_NoCurrencyExtra = Util.CheckForNullableBool(dr["VHC_NoCurrencyExtra"]);
			// Flags read by direct cast, this one and VHC_CostMandatory, need a non-null value in
			// the row. The two extra flags just above go through the nullable helper instead.
			VHC_ExcludeFromRouteAssignedShipmentsAutomatically = (bool)dr["VHC_ExcludeFromRouteAssignedShipmentsAutomatically"];
			VHC_ZoneEntryTime = Util.CheckForNullableDate(dr["VHC_ZoneEntryTime"]);
			VHC_EmptyTime = Util.CheckForNullableDate(dr["VHC_EmptyTime"]);
			VHC_QueuePosition = Util.CheckForNullInteger(dr["VHC_QueuePosition"]);
			// Text columns read with a (string) cast throw InvalidCastException if the row holds
			// DBNull.
			VHC_Descr = (string)dr["VHC_Descr"];
			VHC_Brand = (string)dr["VHC_Brand"];
			VHC_Model = (string)dr["VHC_Model"];
			VHC_Vintage = (string)dr["VHC_Vintage"];
			VHC_DeliveryDate = Util.CheckForNullableDate(dr["VHC_DeliveryDate"]);
			VHC_DiscardedDate = Util.CheckForNullableDate(dr["VHC_DiscardedDate"]);
			VHC_Volume = Util.CheckForNullableDecimal(dr["VHC_Volume"]);
			VHC_Area = Util.CheckForNullableDecimal(dr["VHC_Area"]);
			VHC_Weight = Util.CheckForNullableDecimal(dr["VHC_Weight"]);
			VHC_LoadMeter = Util.CheckForNullableDecimal(dr["VHC_LoadMeter"]);
			VHC_ExtraDimension1 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension1"]);
			VHC_ExtraDimension2 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension2"]);
			VHC_ExtraDimension3 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension3"]);
			VHC_ExtraDimension4 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension4"]);
			VHC_ExtraDimension5 = Util.CheckForNullableDecimal(dr["VHC_ExtraDimension5"]);
			VHC_VehicleWeight = Util.CheckForNullableDecimal(dr["VHC_VehicleWeight"]);
			VHC_TotalWeight = Util.CheckForNullableDecimal(dr["VHC_TotalWeight"]);
			VHC_Length = Util.CheckForNullableDecimal(dr["VHC_Length"]);
			VHC_Width = Util.CheckForNullableDecimal(dr["VHC_Width"]);
			VHC_Height = Util.CheckForNullableDecimal(dr["VHC_Height"]);
			VHC_Cost = Util.CheckForNullableDecimal(dr["VHC_Cost"]);
			VHC_CostMandatory = (bool)dr["VHC_CostMandatory"];
			// VHC_CargoHold is the only text column in Load routed through a helper rather than a
			// direct cast.
			VHC_CargoHold = Util.CheckForNullableString(dr["VHC_CargoHold"]);
			VHC_Username = (string)dr["VHC_Username"];
			VHC_Password = (string)dr["VHC_Password"];
			VHC_ExternalUpdateLogTime = Util.CheckForNullableDate(dr["VHC_ExternalUpdateLogTime"]);
			VHC_FinanceCorporation = (string)dr["VHC_FinanceCorporation"];
			VHC_FinanceAgreementNumber = (string)dr["VHC_FinanceAgreementNumber"];
			VHC_FinanceAgreementEnds = Util.CheckForNullableDate(dr["VHC_FinanceAgreementEnds"]);
			VHC_TransportLicenseNumber = (string)dr["VHC_TransportLicenseNumber"];
			VHC_EmissionClass = (string)dr["VHC_EmissionClass"];
		}
	}
}
