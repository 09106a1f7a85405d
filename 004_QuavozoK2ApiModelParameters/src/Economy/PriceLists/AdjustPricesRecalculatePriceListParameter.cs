/*
 * Carries OFF_Id and PLI_Id, plus adjustmentFactor, lowestUnit and optional resource versions of
 * both. It has the same members as the add-services parameter, but it is a separate type.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/AdjustPricesRecalculatePriceListParameter.cs
	#endregion


    public class AdjustPricesRecalculatePriceListParameter {

		public int OFF_Id { get; set; }
		public int PLI_Id { get; set; }
		public decimal adjustmentFactor { get; set; }
        public decimal lowestUnit { get; set; }
        public decimal? adjustmentFactorResource { get; set; }
        public decimal? lowestUnitResource { get; set; }

    }

}
