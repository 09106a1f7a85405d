/*
 * Carries OFF_Id, SAP_Id and USR_Id for one request. All three default to 0 when they are not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryOpenSalaryPeriodParameter.cs
	#endregion


    public class SalaryOpenSalaryPeriodParameter {

		public int OFF_Id { get; set; }
		public int SAP_Id { get; set; }
		public int USR_Id { get; set; }

    }

}
