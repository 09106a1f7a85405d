/*
 * Pairs OFF_Id with SAA_Id for one request; both default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementGetAgreementStructureParameter.cs
	#endregion


    public class AgreementGetAgreementStructureParameter {

		public int OFF_Id { get; set; }
		public int SAA_Id { get; set; }

	}

}
