/*
 * Pairs OFF_Id with SAC_Id for one request; both default to 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementDeleteCommissionParameter.cs
	#endregion


    public class AgreementDeleteCommissionParameter {

		public int OFF_Id { get; set; }
		public int SAC_Id { get; set; }

	}
	
}
