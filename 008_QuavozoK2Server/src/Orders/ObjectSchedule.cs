/*
 * Reads and writes object schedules and their breaks through k2_osc_ stored procedures, and lists
 * scheduled orders, auto-scheduled deliveries, holidays and scheduled bill additions for an
 * office. GetSingle loads one schedule together with its breaks, and Save and SaveBreak return the
 * int the procedure yields. The list methods turn the first result table into model objects and
 * return an empty list when the DataSet is empty.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Model.Orders;
using Quavozo.Utility;
using System;
using System.Collections.Generic;
using System.Data;

namespace Quavozo.K2.Server.Orders
{
	public class ObjectSchedule : DatabaseAccess
	{
		public Quavozo.K2.Model.Order.ObjectSchedule GetSingle(int OFF_Id, int OSC_Id)
		{
			DataSet dataSet = ExecuteDataSet("k2_osc_get_single", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"OSC_Id",
				OSC_Id
			});
			Quavozo.K2.Model.Order.ObjectSchedule objectSchedule = new Quavozo.K2.Model.Order.ObjectSchedule();
			// GetSingle never returns null: when the DataSet is empty the caller gets a freshly
			// constructed ObjectSchedule with nothing loaded.
			if (!Util.DataSetEmpty(dataSet))
			{
				objectSchedule.LoadScheduleAndBreaks(dataSet);
			}
			return objectSchedule;
		}
		/// <summary>
		/// Walks every row of every table in order, using the Data column to tell rows apart. Each
		/// OBJECTSCHEDULE row starts a new schedule that replaces any earlier one, and each
		/// OBJECTSCHEDULEBREAK row joins the schedule started most recently. Breaks seen before the
		/// first schedule row are dropped, and with no schedule row the result is null. The string
		/// cast requires Data to hold a string in every row.
		/// </summary>
		private static Quavozo.K2.Model.Order.ObjectSchedule Load(DataSet ds)
		{
			Quavozo.K2.Model.Order.ObjectSchedule objectSchedule = null;
			foreach (DataTable dataTable in ds.Tables)
			{
				foreach (DataRow dataRow in dataTable.Rows)
				{
					string a = (string)dataRow["Data"];
					if (a == "OBJECTSCHEDULE")
					{
						objectSchedule = new Quavozo.K2.Model.Order.ObjectSchedule();
						objectSchedule.Load(dataRow);
					}
					else
					{
						if (a == "OBJECTSCHEDULEBREAK")
						{
							Quavozo.K2.Model.Order.ObjectScheduleBreak item = new Quavozo.K2.Model.Order.ObjectScheduleBreak();
							item.Load(dataRow);
							if (objectSchedule != null)
							{
								objectSchedule.Breaks.Add(item);
							}
						}
					}
				}
			}
			return objectSchedule;
		}
		/// <summary>
		/// OSC_ValidUntilDate may be null, and OSC_Type is sent as the enum value itself rather
		/// than as text.
		/// </summary>
		public int Save(int OFF_Id, int OSC_Id, DateTime OSC_ValidFromDate, DateTime? OSC_ValidUntilDate, Quavozo.K2.Model.Orders.ObjectSchedule.ObjectScheduleTypes OSC_Type, int OSC_Interval, bool OSC_Weekdays, bool OSC_Holidays, bool OSC_DaysBeforeHolidays, bool OSC_AutoGenerate, string OSC_Options)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_osc_save", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"OSC_Id",
				OSC_Id,
				"OSC_ValidFromDate",
				OSC_ValidFromDate,
				"OSC_ValidUntilDate",
				OSC_ValidUntilDate,
				"OSC_Type",
				OSC_Type,
				"OSC_Interval",
				OSC_Interval,
				"OSC_Weekdays",
				OSC_Weekdays,
				"OSC_Holidays",
				OSC_Holidays,
				"OSC_DaysBeforeHolidays",
				OSC_DaysBeforeHolidays,
				"OSC_AutoGenerate",
				OSC_AutoGenerate,
				"OSC_Options",
				OSC_Options
			}));
		}
		public int SaveBreak(int OFF_Id, int OSC_Id, DateTime? OSB_FromDate, DateTime? OSB_UntilDate)
		{
			return Util.CheckForNullInteger(ExecuteScalar("k2_osc_save_break", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"OSC_Id",
				OSC_Id,
				"OSB_FromDate",
				OSB_FromDate,
				"OSB_UntilDate",
				OSB_UntilDate
			}));
		}
		public bool DeleteBreaks(int OFF_Id, int OSC_Id)
		{
			return ExecuteNonQuery("k2_osc_delete_breaks", new object[]
			{
				"OFF_id",
				OFF_Id,
				"OSC_Id",
				OSC_Id
			});
		}
		/// <summary>
		/// Both overloads call the same procedure; this one always sends TRA_Id as 0.
		/// </summary>
		public List<ScheduledOrder> GetAllScheduledOrders(int OFF_Id, DateTime theDate)
		{
			return this.GetAllScheduledOrders(OFF_Id, theDate, 0);
		}
		public List<OfficeIdAndId> GetAllAutoScheduledOrders(int OFF_Id, DateTime theDate)
		{
			// Like GetAllScheduledOrders, this call uses the ExecuteDataSet overload that takes a
			// leading nullable int, here 60.
			DataSet dataSet = ExecuteDataSet(new int?(60), "k2_osc_get_all_auto_scheduled_orders", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"theDate",
				theDate
			});
			if (Util.DataSetEmpty(dataSet))
			{
				return new List<OfficeIdAndId>();
			}
			List<OfficeIdAndId> list = new List<OfficeIdAndId>();
			foreach (DataRow dataRow in dataSet.Tables[0].Rows)
			{
				// Each row must carry non-null int OFF_Id and DEL_Id columns for these casts to
				// succeed. The DEL_Id value becomes the second id of OfficeIdAndId.
				int offId = (int)dataRow["OFF_Id"];
				int icId = (int)dataRow["DEL_Id"];
				OfficeIdAndId item = new OfficeIdAndId(offId, icId);
				list.Add(item);
			}
			return list;
		}
		public List<ScheduledOrder> GetAllScheduledOrders(int OFF_Id, DateTime theDate, int TRA_Id)
		{
			DataSet dataSet = ExecuteDataSet(new int?(60), "k2_osc_get_all_scheduled_orders", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"theDate",
				theDate,
				"TRA_Id",
				TRA_Id
			});
			if (Util.DataSetEmpty(dataSet))
			{
				return new List<ScheduledOrder>();
			}
			List<ScheduledOrder> list = new List<ScheduledOrder>();
			foreach (DataRow row in dataSet.Tables[0].Rows)
			{
				ScheduledOrder scheduledOrder = new ScheduledOrder();
				scheduledOrder.Load(row);
				list.Add(scheduledOrder);
			}
			return list;
		}
		public DataSet GetAllHolidays(int OFF_Id)
		{
			return ExecuteDataSet("k2_osc_get_all_holidays", new object[]
			{
				"OFF_Id",
				OFF_Id
			});
		}
		/// <summary>
		/// REG_Id goes through the base class's NullIfZeroOrEmpty before being sent, while OFF_Id
		/// is sent as is.
		/// </summary>
		public DataSet GetAllScheduledBillAdditions(int OFF_Id, int REG_Id)
		{
			return ExecuteDataSet("k2_osc_get_all_scheduled_bill_additions", new object[]
			{
				"OFF_Id",
				OFF_Id,
				"REG_Id",
				base.NullIfZeroOrEmpty(REG_Id)
			});
		}
	}
}
