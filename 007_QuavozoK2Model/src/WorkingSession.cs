/*
 * Holds one working session with its optional vehicle, employee, address and user links, its
 * start, end and lunch times, kilometre readings and cost, filled from a DataRow by Load.
 * WorkingSessionBreaks is a separate list of WorkingSessionBreak items that Load neither reads nor
 * clears. Only the columns cast directly must be non-null; the optional ones pass through Util
 * helpers.
 */
namespace Quavozo.K2.Model
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    using Quavozo.Utility;
    using Quavozo.K2.Model.Web.Terminal;

    public class WorkingSession : ModelBase
    {
        #region Properties

        public int       WSE_Id { get; set; }

        public int?      WSE_VHC_Id { get; set; }

        /// <summary>
        /// Defaults to 1, so a new session has a work type before Load overwrites it from
        /// WSE_WOT_Id.
        /// </summary>
        public int WSE_WOT_Id { get; set; } = 1;

        public int?      WSE_EMP_OFF_Id { get; set; }

        public int?      WSE_EMP_Id { get; set; }

        public int?      WSE_ADR_OFF_Id { get; set; }

        public int?      WSE_ADR_Id { get; set; }

        public int?      WSE_USR_Id { get; set; }

        public DateTime? WSE_StartTime { get; set; }

        public DateTime? WSE_EndTime { get; set; }

        public DateTime  WSE_Date { get; set; }

        public DateTime? WSE_StartLunch { get; set; }

        public DateTime? WSE_EndLunch { get; set; }

        public int?      WSE_KilometerStart { get; set; }

        public int?      WSE_KilometerStop { get; set; }

        public decimal?  WSE_Cost { get; set; }

        public string    WSE_PhoneNumber { get; set; }

        public string    WSE_Comment { get; set; }

        public bool      WSE_ApplicationSession { get; set; }

        #endregion Properties

        #region Variables

        /// <summary>
        /// Get-only, so outside code can add or remove breaks but cannot swap the list; the
        /// constructor can still assign it, and doing so replaces the list built by this
        /// initializer.
        /// </summary>
        public List<WorkingSessionBreak> WorkingSessionBreaks { get; } = new List<WorkingSessionBreak>();

        #endregion Variables

        #region Constructors

        public WorkingSession()
        {
            // A new session is dated today at midnight, since DateTime.Today has no time part; the
            // phone number and comment start empty rather than null.
            WSE_Date          = DateTime.Today;
            WSE_PhoneNumber   = string.Empty;
            WSE_Comment       = string.Empty;
            WorkingSessionBreaks = new List<WorkingSessionBreak>();
        }

        #endregion Constructors

        #region Methods

        #region Load

        public void Load(DataRow dr)
        {
            OFF_Id            = (int)dr["OFF_Id"];
            WSE_Id            = (int)dr["WSE_Id"];
            WSE_VHC_Id        = Util.CheckForNullableInteger(dr["WSE_VHC_Id"]);
            // Like OFF_Id and WSE_Id, the columns WSE_WOT_Id, WSE_Date, WSE_PhoneNumber,
            // WSE_ApplicationSession and WSE_Comment use direct casts and throw
            // InvalidCastException on DBNull; the optional links, times, kilometres and cost go
            // through Util helpers.
            WSE_WOT_Id        = (int)dr["WSE_WOT_Id"];
            WSE_EMP_OFF_Id    = Util.CheckForNullableInteger(dr["WSE_EMP_OFF_Id"]);
            WSE_EMP_Id        = Util.CheckForNullableInteger(dr["WSE_EMP_Id"]);
            WSE_ADR_OFF_Id    = Util.CheckForNullableInteger(dr["WSE_ADR_OFF_Id"]);
            WSE_ADR_Id        = Util.CheckForNullableInteger(dr["WSE_ADR_Id"]);
            WSE_USR_Id        = Util.CheckForNullableInteger(dr["WSE_USR_Id"]);
            WSE_StartTime     = Util.CheckForNullableDate(dr["WSE_StartTime"]);
            WSE_EndTime       = Util.CheckForNullableDate(dr["WSE_EndTime"]);
            WSE_Date          = (DateTime)dr["WSE_Date"];
            WSE_StartLunch    = Util.CheckForNullableDate(dr["WSE_StartLunch"]);
            WSE_EndLunch      = Util.CheckForNullableDate(dr["WSE_EndLunch"]);
            WSE_KilometerStart = Util.CheckForNullableInteger(dr["WSE_KilometerStart"]);
            WSE_KilometerStop = Util.CheckForNullableInteger(dr["WSE_KilometerStop"]);
            WSE_Cost          = Util.CheckForNullableDecimal(dr["WSE_Cost"]);
            WSE_PhoneNumber   = (string)dr["WSE_PhoneNumber"];
            WSE_ApplicationSession = (bool)dr["WSE_ApplicationSession"];
            WSE_Comment       = (string)dr["WSE_Comment"];
        }

        #endregion Load

        #endregion Methods
    }
}
