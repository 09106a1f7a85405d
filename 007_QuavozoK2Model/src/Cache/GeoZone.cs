/*
 * Cache item for a geo zone, filled from one DataRow via Load and LoadAsSearchResult. It sets the
 * inherited id, parent id, code, name, order, default and active values, plus two int? values.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class GeoZone : CacheItemModelBase
    {
        public int? GZO_ZDC_Id { get; set; }
        public int? GZO_Color { get; set; }

        #region Constructor
        public GeoZone()
        {

        }
        public GeoZone(DataRow dr)
        {
            Load(dr);
        }

        #endregion

        #region Private methods
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["GZO_Id"];
            // ParentId is taken from GZO_GZC_Id by a direct cast, so every zone row needs a value
            // there.
            ParentId = (int)dr["GZO_GZC_Id"];
            GZO_ZDC_Id = Util.CheckForNullableInteger(dr["GZO_ZDC_Id"]);
            Order = (int)dr["GZO_Order"];
            // Read with the nullable helper like GZO_ZDC_Id, while Order just above is a direct
            // cast.
            GZO_Color = Util.CheckForNullableInteger(dr["GZO_Color"]);
            Code = (string)dr["GZO_Code"];
            Name = (string)dr["GZO_Name"];
            IsDefault = (bool)dr["GZO_Default"];
            IsActive = (bool)dr["GZO_Active"];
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
