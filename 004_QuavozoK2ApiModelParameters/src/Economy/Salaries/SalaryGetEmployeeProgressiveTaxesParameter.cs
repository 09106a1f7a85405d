/*
 * Pairs OFF_Id with EMP_Id for one request; both default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryGetEmployeeProgressiveTaxesParameter.cs
	#endregion


    public class SalaryGetEmployeeProgressiveTaxesParameter {

		public int OFF_Id { get; set; }
		public int EMP_Id { get; set; }

    }

}
