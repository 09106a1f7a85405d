/*
 * Carries OFF_Id, SAA_Id and the flag Up. Up defaults to false when it is not set, so the caller
 * must set it explicitly for true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementChangeOrderParameter.cs
	#endregion


    public class AgreementChangeOrderParameter {

		public int OFF_Id { get; set; }
		public int SAA_Id { get; set; }
		public bool Up { get; set; }

    }

}
