/*
 * Carries OFF_Id and SPI_Id with the string SPW_Name and three decimals: SPW_Hours,
 * SPW_SalaryFactor and SPW_Value. The name stays null unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySaveSPWParameter.cs
	#endregion


    public class SalarySaveSPWParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }
		public string SPW_Name { get; set; }
		public decimal SPW_Hours { get; set; }
		public decimal SPW_SalaryFactor { get; set; }
		public decimal SPW_Value { get; set; }

	}

}
