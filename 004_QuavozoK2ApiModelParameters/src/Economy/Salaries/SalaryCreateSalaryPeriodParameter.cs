/*
 * Carries OFF_Id together with StartDate and EndDate. Both dates are DateTime values, so if they
 * are left unset they equal DateTime.MinValue.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryCreateSalaryPeriodParameter.cs
	#endregion

	using System;

    public class SalaryCreateSalaryPeriodParameter {

		public int OFF_Id { get; set; }
		public DateTime StartDate { get; set; }
		public DateTime EndDate { get; set; }

    }

}
