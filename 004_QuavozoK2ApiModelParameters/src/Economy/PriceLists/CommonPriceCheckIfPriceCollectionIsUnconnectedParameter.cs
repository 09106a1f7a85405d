/*
 * Pairs OFF_Id with PCC_Id for one request. Both are plain ints with no checks, so an unset one
 * reads as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/CommonPriceCheckIfPriceCollectionIsUnconnectedParameter.cs
	#endregion


    public class CommonPriceCheckIfPriceCollectionIsUnconnectedParameter {
		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
	}

}
