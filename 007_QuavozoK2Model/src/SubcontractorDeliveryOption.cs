/*
 * Holds one link row between a delivery option and a subcontractor. Load casts the inherited
 * OFF_Id directly and reads the three ids through CheckForNullInteger into plain ints.
 */
using System.Data;

using static Quavozo.Utility.Util;


namespace Quavozo.K2.Model
{
    public class SubcontractorDeliveryOption : ModelBase
    {
        public int SDO_Id { get; set; }
        public int SDO_DEO_Id { get; set; }
        public int SDO_SCO_Id { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            SDO_Id = CheckForNullInteger(dr["SDO_Id"]);
            SDO_DEO_Id = CheckForNullInteger(dr["SDO_DEO_Id"]);
            SDO_SCO_Id = CheckForNullInteger(dr["SDO_SCO_Id"]);
        }
    }
}
