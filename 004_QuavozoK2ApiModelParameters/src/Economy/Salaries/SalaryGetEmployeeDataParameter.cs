/*
 * Pairs OFF_Id with EMP_Id for one request; both default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryGetEmployeeDataParameter.cs
	#endregion


    public class SalaryGetEmployeeDataParameter {

		public int OFF_Id { get; set; }
		public int EMP_Id { get; set; }

	}

}
