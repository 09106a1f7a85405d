/*
 * Named service time group, filled from a DataRow.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ServiceTimeGroup : ModelBase
    {
        #region Properties

        public int STG_Id { get; set; }

        public string STG_Name { get; set; }

        public bool STG_Active { get; set; }

        #endregion

        #region Constructors

        public ServiceTimeGroup()
        {
            // A new group starts active with an empty name.
            STG_Name = string.Empty;
            STG_Active = true;
        }

        #endregion

        #region Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            // All four columns are cast directly, so DBNull in any of them throws
            // InvalidCastException.
            OFF_Id = (int)dr["OFF_Id"];
            STG_Id = (int)dr["STG_Id"];
            STG_Name = (string)dr["STG_Name"];
            STG_Active = (bool)dr["STG_Active"];
        }

        public void Load(DataRow dr)
        {
            // Load adds no columns beyond the search-result set.
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
