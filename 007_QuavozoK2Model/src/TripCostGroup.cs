/*
 * Holds a trip cost group and fills it from a DataRow. Load adds only the code to what
 * LoadAsSearchResult reads.
 */
#region Using Directives

using System;
using System.Data;
using Quavozo.Utility;

#endregion

namespace Quavozo.K2.Model
{
    [Serializable]
    public class TripCostGroup : ModelBase
    {
        #region Properties

        public Int32 TCG_Id { get; set; }
        public String TCG_Name { get; set; }
        public String TCG_Code { get; set; }
        public Boolean TCG_Active { get; set; }
        /// <summary>
        /// Neither load method reads SortOrder, so it stays 0 until a caller sets it.
        /// </summary>
        public Int32 SortOrder { get; set; }

        #endregion

        #region Constructors

        public TripCostGroup()
        {
            TCG_Name = string.Empty;
            TCG_Code = string.Empty;
            TCG_Active = true;
        }

        #endregion

        #region Public Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (Int32)dr["OFF_Id"];
            TCG_Id = (Int32)dr["TCG_Id"];
            // ToString yields an empty string for DBNull, while the direct Boolean cast for
            // TCG_Active throws on it.
            TCG_Name = dr["TCG_Name"].ToString();
            TCG_Active = (Boolean)dr["TCG_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            TCG_Code = dr["TCG_Code"].ToString();
        }

        #endregion
    }
}
