/*
 * Carries only OFF_Id for one request; if it is left unassigned, the value is 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/FrequentOptionsCacheGetCachePriceModesParameter.cs
	#endregion


    public class FrequentOptionsCacheGetCachePriceModesParameter {

		public int OFF_Id { get; set; }

	}

}
