/*
 * Carries only OFF_Id for one request, with no behaviour or checks; it defaults to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/FrequentOptionsCacheGetCacheResourcePriceCopyModesParameter.cs
	#endregion


    public class FrequentOptionsCacheGetCacheResourcePriceCopyModesParameter {

		public int OFF_Id { get; set; }

	}

}
