/*
 * Carries only OFF_Id for one request; if it is never assigned, OFF_Id is sent as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/AdjustPricesGetPriceListTreeParameter.cs
	#endregion


    public class AdjustPricesGetPriceListTreeParameter {

		public int OFF_Id { get; set; }

	}

}
