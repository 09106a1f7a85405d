/*
 * Holds OFF_Id, UPC_Id and UPC_USR_Id as ints, the string UPC_PackageId, and seven nullable
 * decimal measurements.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveUnknownPackageWeightCorrectionParameter
	{
		public int OFF_Id { get; set; }
		
		public int UPC_Id { get; set; }
		
		public int UPC_USR_Id { get; set; }
		
		public string UPC_PackageId { get; set; }
		
		/// <summary>
		/// Each measurement is nullable, so a caller can supply only some of them and leave the
		/// rest null, unlike the plain decimals of the package parameter.
		/// </summary>
		public Nullable<decimal> UPC_Weight { get; set; }
		
		public Nullable<decimal> UPC_Volume { get; set; }
		
		public Nullable<decimal> UPC_LoadMeter { get; set; }
		
		public Nullable<decimal> UPC_Area { get; set; }
		
		public Nullable<decimal> UPC_Width { get; set; }
		
		public Nullable<decimal> UPC_Height { get; set; }
		
		public Nullable<decimal> UPC_Depth { get; set; }
	}
}
