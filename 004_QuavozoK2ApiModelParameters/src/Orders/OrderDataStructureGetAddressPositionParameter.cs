/*
 * Carries OFF_Id and COU_Id with four address text parts: ADR_Street, ADR_StreetNo, ADR_ZipCode
 * and ADR_City.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureGetAddressPositionParameter
	{
		public int OFF_Id { get; set; }

		public int COU_Id { get; set; }

		public string ADR_Street { get; set; }

		public string ADR_StreetNo { get; set; }

		public string ADR_ZipCode { get; set; }

		public string ADR_City { get; set; }
	}
}
