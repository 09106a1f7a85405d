/*
 * Pairs two ids, STP_PSM_Id and STP_PST_Id, under an own id.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ServiceTimeServiceType : ModelBase
    {
        public int STP_Id { get; set; }
        public int STP_PSM_Id { get; set; }
        public int STP_PST_Id { get; set; }

        #region Methods

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            // Apart from OFF_Id, which is cast directly, every id goes through
            // Util.CheckForNullInteger.
            STP_Id = Util.CheckForNullInteger(dr["STP_Id"]);
            STP_PSM_Id = Util.CheckForNullInteger(dr["STP_PSM_Id"]);
            STP_PST_Id = Util.CheckForNullInteger(dr["STP_PST_Id"]);
        }

        #endregion
    }
}
