/*
 * Carries OFF_Id, SAA_Id and the flag SAA_Active. The flag defaults to false when it is not
 * assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementSetActiveParameter.cs
	#endregion


    public class AgreementSetActiveParameter {

		public int OFF_Id { get; set; }
		public int SAA_Id { get; set; }
		public bool SAA_Active { get; set; }
		
	}

}
