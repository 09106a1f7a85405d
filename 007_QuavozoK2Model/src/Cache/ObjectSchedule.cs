/*
 * Copies an OSC_ row of scheduling fields into a cache item through LoadAsSearchResult, which the
 * DataRow constructor and Load both call. The fields are a validity window, options, type,
 * interval and day flags. Name and Order are not read.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
	public class ObjectSchedule : CacheItemModelBase
	{
		public DateTime OSC_ValidFromDate { get; set; }
		public DateTime? OSC_ValidUntilDate { get; set; }
		public string OSC_Options { get; set; }
		public int OSC_Type { get; set; }
		public int OSC_Interval { get; set; }
		public bool OSC_Weekdays { get; set; }
		public bool OSC_Holidays { get; set; }
		public bool OSC_DaysBeforeHolidays { get; set; }
		public bool OSC_AutoGenerate { get; set; }


		public ObjectSchedule() { }
		public ObjectSchedule(DataRow dr)
		{
			Load(dr);
		}


		public void LoadAsSearchResult(DataRow dr)
		{
			OFF_Id = (int)dr["OFF_Id"];
			Id = (int)dr["OSC_Id"];
			OSC_ValidFromDate = (DateTime)dr["OSC_ValidFromDate"];
			// The end date is optional and read via Util. OSC_ValidFromDate is a direct cast, so
			// it must be present.
			OSC_ValidUntilDate = Util.CheckForNullableDate(dr["OSC_ValidUntilDate"]);
			// OSC_Options uses Util.CheckForNullableString, not the CheckForNullString helper that
			// InvoiceExport uses.
			OSC_Options = Util.CheckForNullableString(dr["OSC_Options"]);
			// OSC_Type and OSC_Interval are copied as plain ints with no range check here.
			OSC_Type = (int)dr["OSC_Type"];
			OSC_Interval = (int)dr["OSC_Interval"];
			OSC_Weekdays = (bool)dr["OSC_Weekdays"];
			OSC_Holidays = (bool)dr["OSC_Holidays"];
			OSC_DaysBeforeHolidays = (bool)dr["OSC_DaysBeforeHolidays"];
			OSC_AutoGenerate = (bool)dr["OSC_AutoGenerate"];
			IsActive = (bool)dr["OSC_Active"];
		}
		public void Load(DataRow dr)
		{
			LoadAsSearchResult(dr);
		}
	}
}
