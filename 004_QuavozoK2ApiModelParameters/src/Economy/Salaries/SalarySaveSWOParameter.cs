/*
 * Carries OFF_Id and SPI_Id with the int SWO_WeekNo and the decimal SWO_Hours. Unset members read
 * as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Salaries {
	#region K2/Application/Api/Model/Parameters/Economy/Salaries/SalarySaveSWOParameter.cs
	#endregion


    public class SalarySaveSWOParameter {

		public int OFF_Id { get; set; }
		public int SPI_Id { get; set; }
		public int SWO_WeekNo { get; set; }
		public decimal SWO_Hours { get; set; }

    }

}
