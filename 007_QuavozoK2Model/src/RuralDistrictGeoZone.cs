/*
 * Pairs a rural district id with a geo-zone id. Load casts all four columns directly, so a DBNull
 * in any of them throws InvalidCastException.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class RuralDistrictGeoZone : ModelBase
    {
        #region Properties

        public int RDG_Id { get; set; }

        public int RDG_RDI_Id { get; set; }

        public int RDG_GZO_Id { get; set; }

        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            RDG_Id = (int)dr["RDG_Id"];
            RDG_RDI_Id = (int)dr["RDG_RDI_Id"];
            RDG_GZO_Id = (int)dr["RDG_GZO_Id"];
        }

        #endregion
    }
}
