/*
 * Holds a link row from a price zone, PZG_PZO_Id, to PZG_GZO_Id. Load casts OFF_Id and all three
 * ids directly, so each must be a non-null int.
 */
using System.Data;

namespace Quavozo.K2.Model
{
    public class PriceZoneGeoZone : ModelBase
    {
        public int PZG_Id { get; set; }
        public int PZG_PZO_Id { get; set; }
        public int PZG_GZO_Id { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PZG_Id = (int)dr["PZG_Id"];
            PZG_PZO_Id = (int)dr["PZG_PZO_Id"];
            PZG_GZO_Id = (int)dr["PZG_GZO_Id"];
        }
    }
}
