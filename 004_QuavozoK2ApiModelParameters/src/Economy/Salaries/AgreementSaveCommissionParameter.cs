/*
 * Carries OFF_Id, SAC_Id and SAC_SAA_Id, plus two decimals, SAC_StartRange and SAC_Commission. All
 * five are value types, so unset members read as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementSaveCommissionParameter.cs
	#endregion


    public class AgreementSaveCommissionParameter {

		public int OFF_Id { get; set; }
		public int SAC_Id { get; set; }
		public int SAC_SAA_Id { get; set; }
		public decimal SAC_StartRange { get; set; }
		public decimal SAC_Commission { get; set; }

    }

}
