/*
 * Carries OFF_Id with no second id, plus adjustmentFactor, lowestUnit and their two nullable
 * resource counterparts. Unset nullable values stay null, and the rest default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/AdjustPricesRecalculateCustomerPriceListsParameter.cs
	#endregion


    public class AdjustPricesRecalculateCustomerPriceListsParameter {

		public int OFF_Id { get; set; }
		public decimal adjustmentFactor { get; set; }
        public decimal lowestUnit { get; set; }
        public decimal? adjustmentFactorResource { get; set; }
        public decimal? lowestUnitResource { get; set; }

    }

}
