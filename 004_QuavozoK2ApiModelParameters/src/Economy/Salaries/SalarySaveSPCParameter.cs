/*
 * Carries OFF_Id and SPI_Id with three decimals: SPC_StartRange, SPC_CommissionFactor and
 * SPC_Value. No value is derived from another here.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySaveSPCParameter.cs
	#endregion


    public class SalarySaveSPCParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }
		public decimal SPC_StartRange { get; set; }
		public decimal SPC_CommissionFactor { get; set; }
		public decimal SPC_Value { get; set; }

    }

}
