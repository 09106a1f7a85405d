/*
 * Carries OFF_Id, SAP_Id and SAP_SAA_Id, with the decimals SAP_StartRange and
 * SAP_ProgressiveTaxFactor. Unset members read as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementSaveProgressiveTaxParameter.cs
	#endregion


    public class AgreementSaveProgressiveTaxParameter {

		public int OFF_Id { get; set; }
		public int SAP_Id { get; set; }
		public int SAP_SAA_Id { get; set; }
		public decimal SAP_StartRange { get; set; }
		public decimal SAP_ProgressiveTaxFactor { get; set; }

    }

}
