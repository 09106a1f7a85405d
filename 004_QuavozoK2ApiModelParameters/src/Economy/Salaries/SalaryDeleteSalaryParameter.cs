/*
 * Pairs OFF_Id with SPI_Id for one request; both default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryDeleteSalaryParameter.cs
	#endregion


    public class SalaryDeleteSalaryParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }

    }

}
