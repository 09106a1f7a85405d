/*
 * Cache item for a geo zone collection, loaded through Load and LoadAsSearchResult; it holds the
 * inherited id, name, order, default and active values plus GZC_SEL_Id.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class GeoZoneCollection : CacheItemModelBase
    {
        public int GZC_SEL_Id { get; set; }

        #region Constructor
        public GeoZoneCollection()
        {

        }
        public GeoZoneCollection(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["GZC_Id"];
            // Every column here, GZC_SEL_Id included, uses a direct cast, so any DBNull in the row
            // throws InvalidCastException during loading.
            GZC_SEL_Id = (int)dr["GZC_SEL_Id"];
            Order = (int)dr["GZC_Order"];
            Name = (string)dr["GZC_Name"];
            IsDefault = (bool)dr["GZC_Default"];
            IsActive = (bool)dr["GZC_Active"];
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
