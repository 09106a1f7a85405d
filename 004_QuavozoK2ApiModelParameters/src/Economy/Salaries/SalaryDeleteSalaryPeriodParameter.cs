/*
 * Pairs OFF_Id with SAP_Id for one request; both default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalaryDeleteSalaryPeriodParameter.cs
	#endregion


    public class SalaryDeleteSalaryPeriodParameter {

		public int OFF_Id { get; set; }
		public int SAP_Id { get; set; }

	}

}
