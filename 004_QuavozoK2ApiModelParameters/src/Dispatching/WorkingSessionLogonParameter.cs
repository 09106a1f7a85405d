/*
 * Carries the values for opening a session: vehicle, WOT_Id, employee and user keys, date and
 * start time, kilometer readings and two nullable connect flags.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class WorkingSessionLogonParameter
    {
        public int OFF_Id { get; set; }
        public int VHC_Id { get; set; }
        public int WOT_Id { get; set; }
        public int EMP_Id { get; set; }
        /// <summary>
        /// WSE_Date and WSE_StartTime are separate non-nullable DateTime values, and either one
        /// holds DateTime.MinValue if never set.
        /// </summary>
        public DateTime WSE_Date { get; set; }
        public DateTime WSE_StartTime { get; set; }
        public int WSE_KilometerStart { get; set; }
        public int WSE_KilometerStop { get; set; }
        public int USR_Id { get; set; }
        public bool? ConnectByPrimaryResource { get; set; }
        public bool? ConnectBySecondaryResource { get; set; }
    }
}
