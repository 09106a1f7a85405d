/*
 * Holds OFF_Id, CUS_Id and REG_Id with orderDate, a non-nullable DateTime that defaults to
 * DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Web.Customer {
	public class OrderGetPricelistsParameter{
		public int OFF_Id {get; set;}
		public int CUS_Id {get; set;}
		public int REG_Id {get; set;}
		public DateTime orderDate {get; set;}
	}
}
