/*
 * Cache item for a fuel extra group, filled from one DataRow through Load and LoadAsSearchResult,
 * using only inherited members: id, name, order, active and default flags.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class FuelExtraGroup : CacheItemModelBase
    {
        #region Constructor
        public FuelExtraGroup()
        {

        }
        public FuelExtraGroup(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["FEG_Id"];
            Name = (string)dr["FEG_Name"];
            Order = (int)dr["FEG_Order"];
            IsActive = (bool)dr["FEG_Active"];
            // The default flag comes from a column named IsDefault, without the FEG_ prefix the
            // other columns use, so the source query must supply that exact name.
            IsDefault = (bool)dr["IsDefault"];
        }

        #endregion

        #region From ILoad

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion
    }
}
