/*
 * Carries OFF_Id and the flag ShowInactive. The flag is false unless it is set explicitly.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementGetAllParameter.cs
	#endregion


    public class AgreementGetAllParameter {

		public int OFF_Id { get; set; }
		public bool ShowInactive { get; set; }

    }

}
