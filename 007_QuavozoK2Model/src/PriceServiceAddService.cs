/*
 * Holds a link row with PSA_Id, PSA_PST_Id and PSA_PAT_Id. Load casts OFF_Id directly and reads
 * each id through Util.CheckForNullInteger, with no search-result tier.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceServiceAddService : ModelBase
    {
        public int PSA_Id { get; set; }
        public int PSA_PST_Id { get; set; }
        public int PSA_PAT_Id { get; set; }

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            PSA_Id = Util.CheckForNullInteger(dr["PSA_Id"]);
            PSA_PST_Id = Util.CheckForNullInteger(dr["PSA_PST_Id"]);
            PSA_PAT_Id = Util.CheckForNullInteger(dr["PSA_PAT_Id"]);
        }
    }
}
