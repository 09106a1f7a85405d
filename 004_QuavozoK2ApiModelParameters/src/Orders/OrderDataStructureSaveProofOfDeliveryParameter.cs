/*
 * Holds one record's values: many int _Id values, a date with an optional time, an optional
 * package count, four strings and coordinates.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveProofOfDeliveryParameter
	{
		public int OFF_Id { get; set; }
		
		public int POD_Id { get; set; }
		
		/// <summary>
		/// POD_POD_Id_Combination reuses the class's own POD prefix; POD_POT_Id_Sub is a second POT
		/// value alongside POD_POT_Id.
		/// </summary>
		public int POD_POD_Id_Combination { get; set; }
		
		public int POD_POT_Id { get; set; }
		
		public int POD_POT_Id_Sub { get; set; }
		
		public int POD_DEL_Id { get; set; }
		
		public int POD_SHI_Id { get; set; }
		
		public int POD_SCO_OFF_Id { get; set; }
		
		public int POD_SCO_Id { get; set; }
		
		public int POD_EMP_OFF_Id { get; set; }
		
		public int POD_EMP_Id { get; set; }
		
		public int POD_ADR_Id_Lookup { get; set; }
		
		/// <summary>
		/// POD_POO_Id is the only nullable _Id value here.
		/// </summary>
		public Nullable<int> POD_POO_Id { get; set; }
		
		public int POD_USR_Id { get; set; }
		
		public int POD_DEA_Id { get; set; }
		
		/// <summary>
		/// POD_Date is not nullable (DateTime.MinValue if unset), while POD_Time is nullable.
		/// </summary>
		public System.DateTime POD_Date { get; set; }
		
		public Nullable<System.DateTime> POD_Time { get; set; }
		
		public Nullable<int> POD_PackageCount { get; set; }
		
		public string POD_Name { get; set; }
		
		public string POD_Descr { get; set; }
		
		public string POD_Comment { get; set; }
		
		public string POD_Signature { get; set; }
		
		/// <summary>
		/// The coordinates here are plain decimals, so an absent position reads 0, unlike the
		/// nullable ones in the scan parameters.
		/// </summary>
		public decimal POD_Latitude { get; set; }
		
		public decimal POD_Longitude { get; set; }
	}
}
