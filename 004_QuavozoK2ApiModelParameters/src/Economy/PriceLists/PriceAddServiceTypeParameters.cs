/*
 * Request-parameter classes for price add-service-type operations, auto-properties only, each
 * carrying OFF_Id. GetAllServiceTypes and GetAll hold the same OFF_Id and SEL_Id pair yet stay
 * separate types.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
	#region PriceAddServiceType
	public class PriceAddServiceTypeSetNameParameter
	{
		public int OFF_Id { get; set; }
		public int PAT_Id { get; set; }
		public string PAT_Name { get; set; }
	}
	public class PriceAddServiceTypeGetAllSingleParameter
	{
		public int OFF_Id { get; set; }
		public int PAT_Id { get; set; }
	}
	public class PriceAddServiceTypeGetAddServiceTypeDescriptionParameter
	{
		public int OFF_Id { get; set; }
		public int PAT_Id { get; set; }
	}
	public class PriceAddServiceTypeGetAllServiceTypesParameter
	{
		public int OFF_Id { get; set; }
		public int SEL_Id { get; set; }
	}
	public class PriceAddServiceTypeSetAllowedServiceTypeParameter
	{
		public int OFF_Id { get; set; }
		public int PAT_Id { get; set; }
		public int PST_Id { get; set; }
		/// <summary>
		/// Allow is a plain bool, so a request that omits it arrives as false rather than as a
		/// missing value, alongside the PAT_Id and PST_Id it is sent with.
		/// </summary>
		public bool Allow { get; set; }
	}
	public class PriceAddServiceTypeGetAllowedServiceTypesParameter
	{
		public int OFF_Id { get; set; }
		public int PAT_Id { get; set; }
	}
	public class PriceAddServiceTypeGetAllParameter
	{
		public int OFF_Id { get; set; }
		public int SEL_Id { get; set; }
	}
	#endregion
}
