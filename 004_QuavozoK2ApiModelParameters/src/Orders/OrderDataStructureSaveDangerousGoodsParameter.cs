/*
 * Holds one record's values: int _Id values, mostly text descriptors, two decimal quantities each
 * paired with a unit string, four flags and an optional count. Strings stay null and bools false
 * until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDangerousGoodsParameter
	{
		public int OFF_Id { get; set; }
		
		public int DGO_Id { get; set; }
		
		public int DGO_DEL_Id { get; set; }
		
		/// <summary>
		/// Kept as text, so leading zeros and any other characters are preserved as given.
		/// </summary>
		public string DGO_UnNumber { get; set; }
		
		public string DGO_ProperShippingName { get; set; }
		
		public string DGO_AlternativeProperShippingName { get; set; }
		
		public string DGO_Class { get; set; }
		
		public string DGO_SubRiskClass { get; set; }
		
		public string DGO_PackingGroup { get; set; }
		
		public string DGO_RadionuclideSymbol { get; set; }
		
		public string DGO_TransportIndex { get; set; }
		
		public string DGO_RadioactiveClass { get; set; }
		
		public string DGO_Unit { get; set; }
		
		public string DGO_BqUnit { get; set; }
		
		/// <summary>
		/// DGO_Amount pairs with DGO_Unit and DGO_BqAmount with DGO_BqUnit; the numbers carry no
		/// unit themselves.
		/// </summary>
		public decimal DGO_Amount { get; set; }
		
		public decimal DGO_BqAmount { get; set; }
		
		public bool DGO_LQ { get; set; }
		
		public bool DGO_EQ { get; set; }
		
		public bool DGO_EnvironmentalHazardous { get; set; }
		
		public bool DGO_Radioactive { get; set; }

		/// <summary>
		/// Nullable, so a missing count stays null rather than reading 0.
		/// </summary>
		public Nullable<int> DGO_PackageCount { get; set; }
	}
}
