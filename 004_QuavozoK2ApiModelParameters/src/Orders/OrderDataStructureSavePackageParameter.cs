/*
 * Holds one record's values: int _Id values, a quantity, twelve plain decimal measurements, five
 * strings, an abandoned flag and two optional dates.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSavePackageParameter
	{
		public int OFF_Id { get; set; }
		
		public int PAC_Id { get; set; }
		
		/// <summary>
		/// Among the _Id values only PAC_DEL_Id is nullable; the two PAC_PAC_Id_* members are plain
		/// ints and read 0 when unset.
		/// </summary>
		public Nullable<int> PAC_DEL_Id { get; set; }
		
		public int PAC_PAC_Id_Spawn { get; set; }
		
		public int PAC_PAC_Id_Combination { get; set; }
		
		public int PAC_Quantity { get; set; }
		
		/// <summary>
		/// Every measurement is a non-nullable decimal, so an unmeasured value reads 0m and cannot
		/// be told apart from a real zero, unlike the nullable measurements of the unknown-package
		/// weight correction class.
		/// </summary>
		public decimal PAC_Weight { get; set; }
		
		public decimal PAC_Volume { get; set; }
		
		public decimal PAC_LoadMeter { get; set; }
		
		public decimal PAC_Area { get; set; }
		
		public decimal PAC_Width { get; set; }
		
		public decimal PAC_Height { get; set; }
		
		public decimal PAC_Depth { get; set; }
		
		public decimal PAC_ExtraDimension1 { get; set; }
		
		public decimal PAC_ExtraDimension2 { get; set; }
		
		public decimal PAC_ExtraDimension3 { get; set; }
		
		public decimal PAC_ExtraDimension4 { get; set; }
		
		public decimal PAC_ExtraDimension5 { get; set; }
		
		public string PAC_Text { get; set; }
		
		public string PAC_PackageType { get; set; }
		
		public string PAC_GoodsType { get; set; }
		
		public string PAC_PackageId { get; set; }
		
		public string PAC_AlertMessage { get; set; }
		
		public bool PAC_Abandoned { get; set; }
		
		/// <summary>
		/// Both dates are nullable and stay null until set.
		/// </summary>
		public Nullable<System.DateTime> PAC_MissingSince { get; set; }

        public Nullable<System.DateTime> PAC_DeliveryDate { get; set; }
	}
}
