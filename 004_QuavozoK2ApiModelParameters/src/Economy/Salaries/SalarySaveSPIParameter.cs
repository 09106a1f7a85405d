/*
 * Gathers OFF_Id and the SPI_-prefixed values into one request: four int ids beyond OFF_Id, two
 * strings and twenty-six decimals. Every member is a plain auto-property, so the class computes
 * nothing. The strings default to null and the numbers to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySaveSPIParameter.cs
	#endregion


    public class SalarySaveSPIParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }
		public int SPI_SAP_Id { get; set; }
		public int SPI_EMP_Id { get; set; }
		public int SPI_SAA_Id { get; set; }
		public string SPI_Info { get; set; }
		public string SPI_AgreementName { get; set; }
		/// <summary>
		/// The five SPI_Agreement decimals have the same names as the agreement factors in
		/// AgreementSaveParameter. They are still separate values here, so the caller must copy
		/// them in.
		/// </summary>
		public decimal SPI_AgreementMonthHours { get; set; }
		public decimal SPI_AgreementOverTimeFactor { get; set; }
		public decimal SPI_AgreementUnderTimeFactor { get; set; }
		public decimal SPI_AgreementPensionFactor { get; set; }
		public decimal SPI_AgreementUnemploymentFactor { get; set; }
		public decimal SPI_MaxNormalHours { get; set; }
		/// <summary>
		/// The decimals from here through SPI_NetSalary are sent exactly as assigned.
		/// SPI_GrossSalary and SPI_NetSalary are not worked out from the other amounts anywhere in
		/// this class.
		/// </summary>
		public decimal SPI_GenIncome { get; set; }
		public decimal SPI_DeliveryCount { get; set; }
		public decimal SPI_HourSalary { get; set; }
		public decimal SPI_BaseSalary { get; set; }
		public decimal SPI_BalancedOverTime { get; set; }
		public decimal SPI_BalancedUnderTime { get; set; }
		public decimal SPI_OverTimeValue { get; set; }
		public decimal SPI_UnderTimeValue { get; set; }
		public decimal SPI_PensionFee { get; set; }
		public decimal SPI_UnemploymentFee { get; set; }
		public decimal SPI_BonusCompensation { get; set; }
		public decimal SPI_BonusCompHours { get; set; }
		public decimal SPI_BonusCompValue { get; set; }
		public decimal SPI_WorkTypesValue { get; set; }
		public decimal SPI_AddTimeValue { get; set; }
		public decimal SPI_CommissionValue { get; set; }
		public decimal SPI_ProgressiveTaxValue { get; set; }
		public decimal SPI_GrossSalary { get; set; }
		public decimal SPI_TaxAdjustment { get; set; }
		public decimal SPI_NetSalary { get; set; }

    }

}
