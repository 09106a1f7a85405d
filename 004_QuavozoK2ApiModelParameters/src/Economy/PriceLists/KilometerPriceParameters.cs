/*
 * Two request-parameter classes with only auto-properties; PKP_KilometerPrice is typed object, so
 * any value boxes into it and nothing here converts or checks it.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
	#region KilometerPrice
	public class KilometerPriceGetPricesParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}
	public class KilometerPriceSaveParameter
	{
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		public int PVT_Id { get; set; }
		public object PKP_KilometerPrice { get; set; }
	}
	#endregion
}
