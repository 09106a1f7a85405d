/*
 * Carries OFF_Id and SPI_Id with three decimals: SPP_StartRange, SPP_ProgressiveTaxFactor and
 * SPP_Value. All of them read as 0 if they are left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySaveSPPParameter.cs
	#endregion


    public class SalarySaveSPPParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }
		public decimal SPP_StartRange { get; set; }
		public decimal SPP_ProgressiveTaxFactor { get; set; }
		public decimal SPP_Value { get; set; }

	}

}
