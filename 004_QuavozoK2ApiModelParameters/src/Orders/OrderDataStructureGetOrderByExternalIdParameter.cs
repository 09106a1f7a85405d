/*
 * Holds OFF_Id and EDT_Id, three strings (DEL_ExternalId, DEL_ExternalSubId, CUS_Guid) and three
 * nullable values.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetOrderByExternalIdParameter
	{
		public int OFF_Id { get; set; }

		public int EDT_Id { get; set; }

		public string DEL_ExternalId { get; set; }

		public string DEL_ExternalSubId { get; set; }

		public string CUS_Guid { get; set; }

		/// <summary>
		/// The three nullable members from here on read null when unset, so an absent value differs
		/// from 0.
		/// </summary>
		public DateTime? FromOrderDate { get; set; }

		public int? EDT_DuplicateUpdateDays { get; set; }

		public int? EDT_AllowUpdateOfTrashedOrderSec { get; set; }
	}
}
