/*
 * Carries OFF_Id, a List of OfficeIdAndId entries that is null until assigned, and an
 * includeExtraData flag.
 */
using System.Collections.Generic;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetOrdersParameter
	{
		public int OFF_Id { get; set; }
		public List<OfficeIdAndId> ids { get; set; }
		public bool includeExtraData { get; set; }
	}
}
