/*
 * Models a vehicle type with default capacity dimensions, display colours and a list of
 * per-category capacities, filled from DataRows. LoadAsSearchResult reads the listing columns.
 * Load adds the rest and then empties the capacity list, and AddVehicleTypeCapacity appends one
 * capacity per row. So capacities must be added after Load, and calling Load again discards them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
	public class VehicleType: ModelBase
	{
		public int VHT_Id { get; set; }
		public int VHT_VIN_Id { get; set; }
		public int VHT_VTM_Id { get; set; }
		public string VHT_Code { get; set; }
		public string VHT_Name { get; set; }
		public int VHT_IconIndex { get; set; }
		public bool VHT_Default { get; set; }
		public decimal? VHT_Area { get; set; }
		public decimal? VHT_Weight { get; set; }
		public decimal? VHT_Volume { get; set; }
		public decimal? VHT_LoadMeter { get; set; }
		public decimal? VHT_ExtraDimension1 { get; set; }
		public decimal? VHT_ExtraDimension2 { get; set; }
		public decimal? VHT_ExtraDimension3 { get; set; }
		public decimal? VHT_ExtraDimension4 { get; set; }
		public decimal? VHT_ExtraDimension5 { get; set; }
		public string VHT_CargoHold { get; set; }
		public int VHT_BackgroundColor { get; set; }
		public int VHT_ForegroundColor { get; set; }
		public bool VHT_IsTrailer { get; set; }
		public bool VHT_Active { get; set; }
		public List<RoutingAttribute> RoutingAttributes { get; set; }
		/// <summary>
		/// Getter only. Because Load clears the list instead of replacing it, callers holding this
		/// reference see the same instance across loads.
		/// </summary>
		public List<VehicleTypeCapacity> VehicleTypeCapacities { get { return _vtcModels; } }

		private List<VehicleTypeCapacity> _vtcModels = new List<VehicleTypeCapacity>();

		public VehicleType()
		{
			VHT_Name = string.Empty;
			VHT_Active = true;
			RoutingAttributes = new List<RoutingAttribute>();
		}

		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int) dr["OFF_Id"];
			VHT_Id = (int) dr["VHT_Id"];
			VHT_Name = dr["VHT_Name"].ToString();
			VHT_Active = (bool) dr["VHT_Active"];
			// The VHT_Default column feeds the inherited IsDefault flag, not the VHT_Default
			// property. Convert.ToBoolean maps an integer 1 to true and 0 to false, but throws on
			// DBNull.
			IsDefault = Convert.ToBoolean(dr["VHT_Default"]);
		}

		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
			// VHT_VIN_Id, VHT_VTM_Id, VHT_IconIndex and VHT_CargoHold are not read by either
			// loader. VHT_Code is null on a new object until Load sets it.
			VHT_Code = dr["VHT_Code"].ToString();
			VHT_Area = Util.CheckForNullableDecimal(dr["VHT_Area"]);
			VHT_Weight = Util.CheckForNullableDecimal(dr["VHT_Weight"]);
			VHT_Volume = Util.CheckForNullableDecimal(dr["VHT_Volume"]);
			VHT_LoadMeter = Util.CheckForNullableDecimal(dr["VHT_LoadMeter"]);
			VHT_ExtraDimension1 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension1"]);
			VHT_ExtraDimension2 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension2"]);
			VHT_ExtraDimension3 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension3"]);
			VHT_ExtraDimension4 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension4"]);
			VHT_ExtraDimension5 = Util.CheckForNullableDecimal(dr["VHT_ExtraDimension5"]);
			VHT_IsTrailer = Convert.ToBoolean(dr["VHT_IsTrailer"]);
			VHT_BackgroundColor = (int)dr["VHT_BackgroundColor"];
			VHT_ForegroundColor = (int)dr["VHT_ForegroundColor"];
			// Example: Load followed by three AddVehicleTypeCapacity calls leaves three entries,
			// and a second Load leaves zero.
			_vtcModels.Clear();
		}

		public void AddVehicleTypeCapacity(DataRow dr)
		{
			// Each call builds a new capacity from its own row without any duplicate check. The
			// row must carry the CAT_Id and VHT_Id columns.
			VehicleTypeCapacity vtc = new VehicleTypeCapacity();
			vtc.Load(dr);
			_vtcModels.Add(vtc);
		}
	}
}
