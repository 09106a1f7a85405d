/*
 * Carries only OFF_Id for one request; if it is left unassigned, the value is 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryGetHolidayInformationParameter.cs
	#endregion


    public class SalaryGetHolidayInformationParameter {

		public int OFF_Id { get; set; }

    }

}
