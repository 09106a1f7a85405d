/*
 * Carries OFF_Id, a SearchMode from Salary.SearchModes, the string SearchKey and a DateFrom/DateTo
 * pair. An unset SearchMode takes the enum's zero value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySearchSalariesParameter.cs
	#endregion

	using System;
    using Quavozo.K2.Model.Economy.Salaries;

    public class SalarySearchSalariesParameter {

		public int OFF_Id { get; set; }
		public Salary.SearchModes SearchMode { get; set; }
		public string SearchKey { get; set; }
		/// <summary>
		/// If the dates are not assigned, both default to DateTime.MinValue.
		/// </summary>
		public DateTime DateFrom { get; set; }
		public DateTime DateTo { get; set; }

    }

}
