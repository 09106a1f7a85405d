/*
 * Carries OFF_Id and SPI_Id plus the SPS_-prefixed values: an int SPS_Weekday, two DateTime work
 * bounds, decimal SPS_LunchHours and the flag SPS_Generated.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySaveSPSParameter.cs
	#endregion

	using System;

    public class SalarySaveSPSParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }
		/// <summary>
		/// SPS_Weekday is a plain int, and no range is applied to it in this class.
		/// </summary>
		public int SPS_Weekday { get; set; }
		public DateTime SPS_StartWork { get; set; }
		public DateTime SPS_EndWork { get; set; }
		public decimal SPS_LunchHours { get; set; }
		public bool SPS_Generated { get; set; }

    }

}
