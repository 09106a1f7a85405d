/*
 * Pairs OFF_Id with SAA_Id for one request; both default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementCheckDeleteParameter.cs
	#endregion


    public class AgreementCheckDeleteParameter {

		public int OFF_Id { get; set; }
		public int SAA_Id { get; set; }

    }

}
