/*
 * Holds a time failure reason and fills it from a DataRow. Load calls LoadAsSearchResult for the
 * id, name and active flag, then reads the description, the two remaining flags and the change
 * time.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TimeFailureReason : ModelBase
    {
        #region Properties

        public Int32 TFR_Id { get; set; }
        public String TFR_Name { get; set; }
        public String TFR_Descr { get; set; }
        public Boolean TFR_AcceptableTimeFailure { get; set; }
        public Boolean TFR_Active { get; set; }
        public Boolean TFR_AvailableInMobileDevice { get; set; }
        /// <summary>
        /// The constructor does not set this, so it holds DateTime.MinValue until Load runs.
        /// </summary>
        public DateTime TFR_Changed { get; set; }

        #endregion

        #region Constructors

        public TimeFailureReason()
        {
            TFR_Name = string.Empty;
            TFR_Descr = string.Empty;
            TFR_Active = true;
            // These defaults last only until a load; the active flag and the mobile-device flag
            // are both overwritten from the row.
            TFR_AvailableInMobileDevice = true;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            TFR_Id = (Int32)dr["TFR_Id"];
            TFR_Name = (String)dr["TFR_Name"];
            TFR_Active = (Boolean)dr["TFR_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            TFR_Descr = (String)dr["TFR_Descr"];
            TFR_AcceptableTimeFailure = (Boolean)dr["TFR_AcceptableTimeFailure"];
            TFR_AvailableInMobileDevice = (Boolean)dr["TFR_AvailableInMobileDevice"];
            // This is a direct cast, so TFR_Changed must be a non-null date column or Load throws.
            TFR_Changed = (DateTime)dr["TFR_Changed"];
        }

        #endregion
    }
}
