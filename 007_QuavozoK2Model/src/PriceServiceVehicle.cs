/*
 * Links a price service type to a price vehicle type. Load casts OFF_Id directly and reads the
 * three ids through Util.CheckForNullInteger, with no search-result tier.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceServiceVehicle : ModelBase
    {
        public int PSV_Id { get; set; }
        public int PSV_PST_Id { get; set; }
        public int PSV_PVT_Id { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PSV_Id = Util.CheckForNullInteger(dr["PSV_Id"]);
            PSV_PST_Id = Util.CheckForNullInteger(dr["PSV_PST_Id"]);
            PSV_PVT_Id = Util.CheckForNullInteger(dr["PSV_PVT_Id"]);
        }
    }
}
