/*
 * Combines OFF_Id and EDT_Id with three strings and EDT_DuplicateUpdateDays.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureCheckExternalIdExistsParameter
	{
		public int OFF_Id { get; set; }

		public int EDT_Id { get; set; }
		public string DEL_ExternalId { get; set; }
		public string DEL_ExternalSubId { get; set; }
		public string CUS_Guid { get; set; }
		/// <summary>
		/// A plain int, so unset means 0, unlike the nullable int? of this name in
		/// OrderDataStructureGetOrderByExternalIdParameter.
		/// </summary>
		public int EDT_DuplicateUpdateDays { get; set; }
	}
}
