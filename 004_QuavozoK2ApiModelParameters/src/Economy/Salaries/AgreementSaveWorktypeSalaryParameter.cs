/*
 * Gathers OFF_Id and the SWS_-prefixed values into one request: seven ints, three decimals and
 * five bools. The class only holds these values and computes nothing from them.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/AgreementSaveWorktypeSalaryParameter.cs
	#endregion


    public class AgreementSaveWorktypeSalaryParameter {

		public int OFF_Id { get; set; }
		public int SWS_Id { get; set; }
		public int SWS_SAA_Id { get; set; }
		public int SWS_WOT_Id { get; set; }
		public decimal SWS_SalaryFactor { get; set; }
		/// <summary>
		/// The day and interval counts are plain ints with no range limit, so any value, including
		/// a negative one, is passed on as given.
		/// </summary>
		public int SWS_PrePayDays { get; set; }
		public int SWS_PayDays { get; set; }
		public decimal SWS_PrePayFactor { get; set; }
		public decimal SWS_PostPayFactor { get; set; }
		public int SWS_MinPrePayInterval { get; set; }
		public int SWS_MinPayDaysInterval { get; set; }
		/// <summary>
		/// The four SWS_Cal flags and SWS_UseSessionTimes all default to false.
		/// </summary>
		public bool SWS_CalPreDays { get; set; }
		public bool SWS_CalPayDays { get; set; }
		public bool SWS_CalMinPre { get; set; }
		public bool SWS_CalMinPay { get; set; }
		public bool SWS_UseSessionTimes { get; set; }

	}
	
}
