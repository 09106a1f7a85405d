/*
 * Cache item for a GIS provider row, loaded through Load and LoadAsSearchResult; besides the
 * inherited id, name and active flag, it records five bool flags.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class GISProvider : CacheItemModelBase
    {
        /// <summary>
        /// Each flag maps to the GIP_ column of the same name by a direct bool cast, so a DBNull in
        /// any of them makes loading throw InvalidCastException.
        /// </summary>
        public bool GIP_Map { get; set; }
        public bool GIP_AddressLocation { get; set; }
        public bool GIP_Distance { get; set; }
        public bool GIP_Routing { get; set; }
        public bool GIP_MultiRouting { get; set; }

        #region Constructor
        public GISProvider()
        {

        }
        public GISProvider(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["GIP_Id"];
            Name = (string)dr["GIP_Name"];
            GIP_Map = (bool)dr["GIP_Map"];
            GIP_AddressLocation = (bool)dr["GIP_AddressLocation"];
            GIP_Distance = (bool)dr["GIP_Distance"];
            GIP_Routing = (bool)dr["GIP_Routing"];
            GIP_MultiRouting = (bool)dr["GIP_MultiRouting"];
            IsActive = (bool)dr["GIP_Active"];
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
