/*
 * Gathers OFF_Id and the SAA_-prefixed values into one request: three int ids, five strings, five
 * decimals and three bools. The strings default to null, the numbers to 0 and the flags to false.
 * No member is derived from another, and nothing here validates the values.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementSaveParameter.cs
	#endregion


    public class AgreementSaveParameter {

		public int OFF_Id { get; set; }
		public int SAA_Id { get; set; }
		public int SAA_REP_Id { get; set; }
        /// <summary>
        /// SAA_REP_Id_Specification is a separate int from SAA_REP_Id, and each must be set on its
        /// own.
        /// </summary>
        public int SAA_REP_Id_Specification { get; set; }
        public string SAA_Name { get; set; }
		public string SAA_Descr { get; set; }
		public string SAA_PrePayText { get; set; }
		public string SAA_PostPayText { get; set; }
		public string SAA_NoWorkText { get; set; }
		public decimal SAA_MonthHours { get; set; }
		public decimal SAA_OverTimeFactor { get; set; }
		public decimal SAA_UnderTimeFactor { get; set; }
		public decimal SAA_PensionFactor { get; set; }
		public decimal SAA_UnemploymentFactor { get; set; }
		public bool SAA_BalanceWeekly { get; set; }
		public bool SAA_HourSalaryAgreement { get; set; }
		public bool SAA_AdjustCommission { get; set; }

	}

}
