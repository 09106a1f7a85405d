/*
 * Pairs OFF_Id with SAA_Id for one request; both default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementSetDefaultParameter.cs
	#endregion


    public class AgreementSetDefaultParameter {

		public int OFF_Id { get; set; }
		public int SAA_Id { get; set; }
		
	}

}
