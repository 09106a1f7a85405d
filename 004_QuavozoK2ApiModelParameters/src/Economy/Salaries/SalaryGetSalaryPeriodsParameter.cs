/*
 * Carries OFF_Id and the flag AllPeriods. AllPeriods is false unless it is set explicitly.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryGetSalaryPeriodsParameter.cs
	#endregion


    public class SalaryGetSalaryPeriodsParameter {

		public int OFF_Id { get; set; }
		public bool AllPeriods { get; set; }

    }

}
