/*
 * Carries OFF_Id and SPI_Id plus the SAR_-prefixed values: an int order, three DateTime values, a
 * comment string, three decimals and one bool.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySaveSARParameter.cs
	#endregion

	using System;

    public class SalarySaveSARParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }
		public int SAR_Order { get; set; }
		/// <summary>
		/// SAR_Date, SAR_StartTime and SAR_EndTime are separate DateTime values with no link
		/// between them. Each one is DateTime.MinValue if it is left unset.
		/// </summary>
		public DateTime SAR_Date { get; set; }
		public string SAR_Comment { get; set; }
		public DateTime SAR_StartTime { get; set; }
		public DateTime SAR_EndTime { get; set; }
		public decimal SAR_Lunch { get; set; }
		public decimal SAR_Hours { get; set; }
		public decimal SAR_OverUnder { get; set; }
		public bool SAR_InvalidAbsence { get; set; }

	}

}
