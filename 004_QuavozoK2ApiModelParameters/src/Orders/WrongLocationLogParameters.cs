/*
 * Request objects for the wrong-location log: a filtered list that uses MainSearchMode and
 * SubSearchMode, a status change for one WLL_Id, and the employee and hub lists.
 */
using static Quavozo.K2.Model.Orders.WrongLocationLog;
using System;

namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class WrongLocationLogGetAllParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// MainMode and SubMode are separate values, and this class does not tie a sub mode to a
        /// main mode.
        /// </summary>
        public MainSearchMode MainMode { get; set; }
        public SubSearchMode SubMode { get; set; }
        public int EMP_Id { get; set; }
        public int HUB_Id { get; set; }
        public string SearchString { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        /// <summary>
        /// Showinactive is spelled with a lower-case i, unlike ShowInactive in TripGetAllParameter.
        /// </summary>
        public bool Showinactive { get; set; }
    }
    public class WrongLocationLogSetStatusParameter
    {
        public int OFF_Id { get; set; }
        public int WLL_Id { get; set; }
        /// <summary>
        /// WLL_Active is false unless set, so a caller that omits it passes false.
        /// </summary>
        public bool WLL_Active { get; set; }
    }
    public class WrongLocationLogGetEmployeesParameter
    {
        public int OFF_Id { get; set; }
    }
    public class WrongLocationLogGetHubsParameter
    {
        public int OFF_Id { get; set; }
    }
}
