/*
 * Holds one record's values: eleven int values ending in _Id, a creation time, a price factor with
 * an optional manual price, a comment and four flags.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    using System;
	using Quavozo.K2.Model;
	using Quavozo.K2.Model.Order;
	
	public class OrderDataStructureSaveDeliveryCorrectionParameter
	{
		public int OFF_Id { get; set; }
		
		public int DCO_Id { get; set; }
		
		public int DCO_CTY_Id { get; set; }
		
		public int DCO_DEL_Id { get; set; }
		
		public int DCO_INR_Id { get; set; }
		
		public int DCO_DIS_Id { get; set; }
		
		public int DCO_USR_Id { get; set; }
		
		public int DCO_CRE_Id { get; set; }
		
		public int DCO_CCT_Id { get; set; }
		
		public int DCO_TAX_Id { get; set; }
		
		public int DCO_CUR_Id { get; set; }
		
		/// <summary>
		/// Not nullable, so an unset value is DateTime.MinValue rather than null.
		/// </summary>
		public System.DateTime DCO_CreateTime { get; set; }
		
		/// <summary>
		/// DCO_PriceFactor is a plain decimal and reads 0 when not set, while DCO_ManualPrice can
		/// be null when no value is given.
		/// </summary>
		public decimal DCO_PriceFactor { get; set; }
		
		public Nullable<decimal> DCO_ManualPrice { get; set; }
		
		public string DCO_Comment { get; set; }
		
		public bool DCO_Pending { get; set; }
		
		public bool DCO_PunishResource { get; set; }
		
		public bool DCO_NoFuelExtra { get; set; }
		
		public bool DCO_NoCurrencyExtra { get; set; }
	}
}
