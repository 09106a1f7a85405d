/*
 * Carries OFF_Id, SAA_Id, the SearchText string, a SearchMode from Employee.EmployeeSearchModes
 * and the flag ShowInactive. SearchText stays null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementSearchEmployeesParameter.cs
	#endregion

    using Quavozo.K2.Model.Registers.Employees;

    public class AgreementSearchEmployeesParameter {

		public int OFF_Id { get; set; }
		public int SAA_Id { get; set; }
		public string SearchText { get; set; }
		/// <summary>
		/// If SearchMode is left unset, it takes the enum's zero value.
		/// </summary>
		public Employee.EmployeeSearchModes SearchMode { get; set; }
		public bool ShowInactive { get; set; }

    }

}
