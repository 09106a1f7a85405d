/*
 * Carries OFF_Id and SPI_Id plus the SPA_-prefixed values: a name string, three decimals and the
 * flag SPA_UsePercent. SPA_Value is held as given, not computed here.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySaveSPAParameter.cs
	#endregion


    public class SalarySaveSPAParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }
		public string SPA_Name { get; set; }
		public decimal SPA_Hours { get; set; }
		public decimal SPA_Addition { get; set; }
		public decimal SPA_Value { get; set; }
		public bool SPA_UsePercent { get; set; }

    }

}
