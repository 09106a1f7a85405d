/*
 * Decides whether a web login is allowed at the current local time, based on a logon time group.
 * Load reads the office id and group id from a row, with res_wlg_id able to override the group,
 * and then loads that group's time windows and the office's holidays. UserHaveAccessAtThisTime
 * walks the windows, checks the time with CheckTime and the day with a day code; codes 6 and 7 use
 * isHoliday and isWeekDay. Load must run first, because before it the model and holiday list hold
 * only the field initializers' values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Quavozo.Utility;

using Quavozo.K2.Server.Settings;
using Quavozo.K2.Server.Registers;
using Quavozo.K2.Model;
namespace Quavozo.K2.Server.Web
{
    public class TimeAccess
    {
        /// <summary>
        /// Created with the instance and used by Load only to fetch the group model and the
        /// holidays.
        /// </summary>
        Settings.WebLogonTimeGroup timeGroup = new Settings.WebLogonTimeGroup();
        Quavozo.K2.Model.WebLogonTimeGroup timeGroupModel = new Quavozo.K2.Model.WebLogonTimeGroup();
        Registers.Holiday hol = new Registers.Holiday();
        List<Quavozo.K2.Model.Holiday> allHolidays = new List<Quavozo.K2.Model.Holiday>();
        private int _WLG_Id;
        public int WLG_Id
        {
            get { return _WLG_Id; }
            set { _WLG_Id = value; }
        }
        public int OFF_Id
        {
            get
            ;
            set
            ;
        }
       
        /// <summary>
        /// A positive res_wlg_id replaces the row's OFF_WLG_Id. For example, a row value of 3 with
        /// res_wlg_id 5 gives group 5, while res_wlg_id 0 keeps 3.
        /// </summary>
        public void Load(DataRow dr,int res_wlg_id)
        {
            try
            {
                OFF_Id = (int)dr["OFF_Id"];
                WLG_Id = Util.CheckForNullInteger(dr["OFF_WLG_Id"]);
                if (res_wlg_id > 0)
                {
                    WLG_Id = res_wlg_id;
                }
                // With no positive group id, nothing is loaded and the time model and holiday list
                // keep their previous values.
                if (WLG_Id > 0)
                {
                    timeGroupModel = timeGroup.GetSingle(OFF_Id, WLG_Id);
                    allHolidays = hol.Search(OFF_Id, "", null, "", true);
                }
            }
            catch(Exception ex)
            {
                // Errors are logged and swallowed, so a failed Load leaves any fields already set
                // in place and the caller is not told.
                Util.LogError(ex);
            }
        }

        public bool UserHaveAccessAtThisTime()
        {
            bool retVal = false;
            foreach (var item in this.timeGroupModel.Times)
            {
                bool tempVal = CheckTime(item.WLT_TimeFrom.TimeOfDay, item.WLT_TimeTo.TimeOfDay);
                if (tempVal == true)
                {
                    // Codes 0 to 5 map to Monday through Saturday, 6 matches a listed holiday or a
                    // Sunday, and 7 matches Monday to Friday; other codes never match. The day
                    // tested is today's, so a midnight-crossing window checked at 02:00 on a
                    // Tuesday is matched against Tuesday's code.
                    switch (item.WLT_WDY_Id)
                    {
                        case 0:
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Monday)
                                retVal = true;
                            break;
                        case 1:
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Tuesday)
                                retVal = true;
                            break;
                        case 2:
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Wednesday)
                                retVal = true;
                            break;
                        case 3:
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Thursday)
                                retVal = true;
                            break;
                        case 4:
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Friday)
                                retVal = true;
                            break;
                        case 5:
                            if (DateTime.Now.DayOfWeek == DayOfWeek.Saturday)
                                retVal = true;
                            break;
                        case 6:
                            if (isHoliday(DateTime.Today))
                                retVal = true;
                            break;
                        case 7:
                            if (isWeekDay(DateTime.Today))
                                retVal = true;
                            break;

                    }
                }
                // The first window whose time and day both match ends the loop; if none match, the
                // result stays false.
                if (retVal == true)
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Both ends are anchored to today. When tsTo is before tsFrom, the window crosses
        /// midnight. For example, 22:00 to 06:00 becomes today 22:00 up to tomorrow 06:00, or
        /// yesterday 22:00 up to today 06:00 when the current time is at or before 06:00. Both
        /// bounds are inclusive.
        /// </summary>
        private bool CheckTime(TimeSpan tsFrom, TimeSpan tsTo)
        {
            DateTime dt = DateTime.Now;


           /***
            * Merk at vi må utvide startid til dagen i dag og gjøre det samme med sluttiden
            * */
            
            DateTime DToFrom = DateTime.Today.Add(tsFrom);
            // Overwritten in both branches below before it is compared.
            DateTime DToTo = new DateTime();
            // A midnight-crossing window matches both its evening part and its early-morning part.
            // For example, 02:00 is matched against yesterday's 22:00 start.
            if (tsTo < tsFrom)
            {
               if (dt.TimeOfDay <= tsTo)
               {
                   DToFrom = DateTime.Today.AddDays(-1).Add(tsFrom);
                   DToTo = DateTime.Today.Add(tsTo);
               }
               else
                   DToTo= DateTime.Today.AddDays(1).Add(tsTo);
            }
            else
            {
                // Equal ends fall into this branch, so a window of 08:00 to 08:00 matches only at
                // exactly 08:00.
                DToTo = DateTime.Today.Add(tsTo);
            }
            if (dt >= DToFrom && dt <= DToTo)
                return true;
            else
                return false;

        }
        private bool isWeekDay(DateTime dtToValidate)
        {
            // DayOfWeek 0 is Sunday, so Sunday and Saturday give false and Monday to Friday give
            // true.
            if ((int)dtToValidate.DayOfWeek == 0)
                return false;
            else if (dtToValidate.DayOfWeek == DayOfWeek.Saturday)
                return false;
            return true;
        }
        private bool isHoliday(DateTime dtToValidate)
        {
            // HOL_Date is compared with exact DateTime equality against DateTime.Today, so a
            // holiday date that carries a time of day never matches.
            var holiday = this.allHolidays.Where(o => o.HOL_Date == dtToValidate).FirstOrDefault();
            if (holiday != null || (int)dtToValidate.DayOfWeek == 0)
                return true;
            return false;
        }

    }
}
