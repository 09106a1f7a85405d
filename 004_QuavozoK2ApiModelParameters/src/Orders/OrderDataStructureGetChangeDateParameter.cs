/*
 * Holds OFF_Id, DEL_Id and an optional originalChangedDate that is null unless set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetChangeDateParameter
	{
		public int OFF_Id { get; set; }
		public int DEL_Id { get; set; }

		public DateTime? originalChangedDate { get; set; }
	}
}
