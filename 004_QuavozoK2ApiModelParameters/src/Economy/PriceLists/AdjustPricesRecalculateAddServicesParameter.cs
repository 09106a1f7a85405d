/*
 * Carries OFF_Id and PLI_Id, plus two decimal adjustment values and two optional decimal
 * counterparts. The nullable pair stays null unless set, while the plain decimals and ids default
 * to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/AdjustPricesRecalculateAddServicesParameter.cs
	#endregion


    public class AdjustPricesRecalculateAddServicesParameter {

		public int OFF_Id { get; set; }
		public int PLI_Id { get; set; }
		public decimal adjustmentFactor { get; set; }
        public decimal lowestUnit { get; set; }
        public decimal? adjustmentFactorResource { get; set; }
        public decimal? lowestUnitResource { get; set; }

    }

}
