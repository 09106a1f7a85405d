/*
 * Request-parameter classes for single off-time entries, auto-properties only; the System import
 * brings DateTime into scope for the save class. Most classes carry OFF_Id and OTI_Id, while
 * GetAll takes OTG_Id and the alphabetic ordering takes ItemId.
 */
using System;
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists
{
	#region OffTime
	public class OffTimeSetNameParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
		public string OTI_Name { get; set; }
	}
	public class OffTimeGetAllSingleParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
	}
	public class OffTimeGetAllParameter
	{
		public int OFF_Id { get; set; }
		public int OTG_Id { get; set; }
	}
	public class OffTimeGetSingleParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
	}
	public class OffTimeSaveParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
		public int OTI_OTG_Id { get; set; }
		/// <summary>
		/// Date, start and end are three separate DateTime values rather than TimeSpan times;
		/// nothing here checks that OTI_EndTime follows OTI_StartTime, and any left unset is
		/// DateTime.MinValue.
		/// </summary>
		public DateTime OTI_Date { get; set; }
		public DateTime OTI_StartTime { get; set; }
		public DateTime OTI_EndTime { get; set; }
		/// <summary>
		/// A plain decimal, so an omitted factor is 0, not null.
		/// </summary>
		public decimal OTI_PriceFactor { get; set; }
		public bool OTI_RepeatWeekday { get; set; }
		public bool OTI_RepeatTime { get; set; }
	}
	public class OffTimeCheckDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
	}
	public class OffTimeDeleteParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
	}
	public class OffTimeChangeOrderAlphaParameter
	{
		public int OFF_Id { get; set; }
		public int ItemId { get; set; }
	}
	public class OffTimeChangeOrderParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
		public bool Up { get; set; }
	}
	public class OffTimeSetActiveParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
		public bool OTI_Active { get; set; }
	}
	public class OffTimeSetDefaultParameter
	{
		public int OFF_Id { get; set; }
		public int OTI_Id { get; set; }
	}
	#endregion
}
