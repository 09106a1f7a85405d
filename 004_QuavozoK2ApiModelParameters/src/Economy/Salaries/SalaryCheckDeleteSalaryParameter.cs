/*
 * Pairs OFF_Id with SPI_Id for one request; both default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryCheckDeleteSalaryParameter.cs
	#endregion


    public class SalaryCheckDeleteSalaryParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }

    }

}
