/*
 * Pairs OFF_Id with SAD_Id for one request; both default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementGetSalaryDetailTimesParameter.cs
	#endregion


    public class AgreementGetSalaryDetailTimesParameter {

		public int OFF_Id { get; set; }
		public int SAD_Id { get; set; }

	}

}
