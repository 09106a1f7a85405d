/*
 * Carries OFF_Id and PCO_Id, with adjustmentFactor and lowestUnit as required decimals and two
 * nullable resource variants. If the nullable variants are never set they stay null, not 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/AdjustPricesRecalculateCollectionParameter.cs
	#endregion


    public class AdjustPricesRecalculateCollectionParameter {

		public int OFF_Id { get; set; }
		public int PCO_Id { get; set; }
		public decimal adjustmentFactor { get; set; }
        public decimal lowestUnit { get; set; }
        public decimal? adjustmentFactorResource { get; set; }
        public decimal? lowestUnitResource { get; set; }

    }

}
