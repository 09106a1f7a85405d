/*
 * Carries OFF_Id, SAA_Id and EMP_Id, plus the flag Connected. Connected defaults to false, so a
 * caller that forgets to set it sends false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementSaveEmployeesConnectedParameter.cs
	#endregion


    public class AgreementSaveEmployeesConnectedParameter {

		public int OFF_Id { get; set; }
		public int SAA_Id { get; set; }
		public int EMP_Id { get; set; }
		public bool Connected { get; set; }

	}

}
