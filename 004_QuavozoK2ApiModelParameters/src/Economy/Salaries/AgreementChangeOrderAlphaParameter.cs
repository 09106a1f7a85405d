/*
 * Carries only OFF_Id for one request; it defaults to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementChangeOrderAlphaParameter.cs
	#endregion


    public class AgreementChangeOrderAlphaParameter {

		public int OFF_Id { get; set; }

    }

}
