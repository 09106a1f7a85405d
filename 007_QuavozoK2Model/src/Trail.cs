/*
 * Holds a trail with optional fore and back colours and fills it from a DataRow. Load calls
 * LoadAsSearchResult for the id, name and active flag, then reads the description, code and both
 * colours.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class Trail : ModelBase
    {
        #region Properties

        public Int32 TRA_Id { get; set; }
        public String TRA_Name { get; set; }
        public String TRA_Descr { get; set; }
        public String TRA_Code { get; set; }
        public Boolean TRA_Active { get; set; }
        public Int32? TRA_ForeColor { get; set; }
        public Int32? TRA_BackColor { get; set; }
        /// <summary>
        /// Neither load method reads SortOrder, so it stays 0 unless a caller sets it.
        /// </summary>
        public Int32 SortOrder { get; set; }

        #endregion

        #region Constructors

        public Trail()
        {
            TRA_Name = string.Empty;
            TRA_Descr = string.Empty;
            TRA_Active = true;
            // Colours start at 0, not null. TRA_Code is not set here and stays null until Load.
            TRA_ForeColor = 0;
            TRA_BackColor = 0;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            TRA_Id = (Int32)dr["TRA_Id"];
            // ToString gives an empty string for DBNull, so the name, description and code do not
            // throw on null values, while the Boolean cast for TRA_Active does.
            TRA_Name = dr["TRA_Name"].ToString();
            TRA_Active = (Boolean)dr["TRA_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            TRA_Descr = dr["TRA_Descr"].ToString();
            TRA_Code = dr["TRA_Code"].ToString();
            TRA_ForeColor = Util.CheckForNullInteger(dr["TRA_ForeColor"]);
            TRA_BackColor = Util.CheckForNullInteger(dr["TRA_BackColor"]);
        }

        #endregion
    }
}
