/*
 * Carries OFF_Id and PCC_Id, plus required adjustmentFactor and lowestUnit and their optional
 * resource counterparts. The nullable pair stays null unless assigned, and the rest default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {
	#region K2/Application/Api/Model/Parameters/Economy/PriceLists/AdjustPricesRecalculateCalculationParameter.cs
	#endregion


    public class AdjustPricesRecalculateCalculationParameter {

		public int OFF_Id { get; set; }
		public int PCC_Id { get; set; }
		public decimal adjustmentFactor { get; set; }
		public decimal lowestUnit { get; set; }
        public decimal? adjustmentFactorResource { get; set; }
        public decimal? lowestUnitResource { get; set; }

    }

}
