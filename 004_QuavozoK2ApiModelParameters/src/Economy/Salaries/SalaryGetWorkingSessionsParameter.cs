/*
 * Carries four ints: OFF_Id, EMP_OFF_Id, EMP_Id and SAP_Id. EMP_OFF_Id is kept apart from OFF_Id,
 * so the caller sets each one on its own.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryGetWorkingSessionsParameter.cs
	#endregion


    public class SalaryGetWorkingSessionsParameter {

		public int OFF_Id { get; set; }
		public int EMP_OFF_Id { get; set; }
		public int EMP_Id { get; set; }
		public int SAP_Id { get; set; }

    }

}
