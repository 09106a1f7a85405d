/*
 * Holds a trip status with colours and first, locked and completed flags, filled from a DataRow.
 * Load calls LoadAsSearchResult for the id, name and active flag. It then reads the description,
 * code, both colours and the three flags.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TripStatus : ModelBase
    {
        #region Properties

        public Int32 TST_Id { get; set; }
        public String TST_Name { get; set; }
        public String TST_Descr { get; set; }
        public String TST_Code { get; set; }
        public Boolean TST_Active { get; set; }
        public Int32? TST_ForeColor { get; set; }
        public Int32? TST_BackColor { get; set; }
        public Boolean TST_First { get; set; }
        public Boolean TST_Locked { get; set; }
        public Boolean TST_Completed { get; set; }
        /// <summary>
        /// Neither load method reads SortOrder; it stays 0 unless a caller sets it.
        /// </summary>
        public Int32 SortOrder { get; set; }

        #endregion

        #region Constructors

        public TripStatus()
        {
            // TST_Code is not set here, unlike the name and description, so it stays null until
            // Load sets it.
            TST_Name = string.Empty;
            TST_Descr = string.Empty;
            TST_Active = true;
            TST_ForeColor = 0;
            TST_BackColor = 0;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            TST_Id = (Int32)dr["TST_Id"];
            TST_Name = dr["TST_Name"].ToString();
            TST_Active = (Boolean)dr["TST_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            TST_Descr = dr["TST_Descr"].ToString();
            TST_Code = dr["TST_Code"].ToString();
            TST_ForeColor = Util.CheckForNullInteger(dr["TST_ForeColor"]);
            TST_BackColor = Util.CheckForNullInteger(dr["TST_BackColor"]);
            // These are direct Boolean casts, so all three flag columns must be non-null or Load
            // throws InvalidCastException.
            TST_First = (Boolean)dr["TST_First"];
            TST_Locked = (Boolean)dr["TST_Locked"];
            TST_Completed = (Boolean)dr["TST_Completed"];
        }

        #endregion
    }


}
