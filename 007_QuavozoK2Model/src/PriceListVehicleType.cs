/*
 * Links a price list to a price vehicle type. Load casts OFF_Id directly and reads the three ids
 * through Util.CheckForNullInteger, with no search-result tier.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceListVehicleType : ModelBase
    {
        public int PLV_Id { get; set; }
        public int PLV_PLI_Id { get; set; }
        public int PLV_PVT_Id { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PLV_Id = Util.CheckForNullInteger(dr["PLV_Id"]);
            PLV_PLI_Id = Util.CheckForNullInteger(dr["PLV_PLI_Id"]);
            PLV_PVT_Id = Util.CheckForNullInteger(dr["PLV_PVT_Id"]);
        }
    }
}
