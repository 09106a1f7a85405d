/*
 * Carries only OFF_Id for one request; it defaults to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementGetAllReportsParameter.cs
	#endregion


    public class AgreementGetAllReportsParameter {

		public int OFF_Id { get; set; }

    }

}
