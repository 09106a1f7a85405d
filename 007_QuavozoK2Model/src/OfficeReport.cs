/*
 * Joins an office to a report through two related ids, loaded from a DataRow by Load.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OfficeReport : ModelBase
    {
        #region Properties

        public int ORE_Id { get; set; }
        public int ORE_ROB_Id { get; set; }
        public int ORE_REP_Id { get; set; }
        #endregion

        #region ctr & mtd

        public OfficeReport()
            : base()
        {

        }

        public void Load(DataRow dr)
        {
            // OFF_Id is a direct cast and throws on DBNull, while the three ORE ids pass through
            // Util.CheckForNullInteger.
            OFF_Id = (int)dr["OFF_Id"];
            ORE_Id = Util.CheckForNullInteger(dr["ORE_Id"]);
            ORE_ROB_Id = Util.CheckForNullInteger(dr["ORE_ROB_Id"]);
            ORE_REP_Id = Util.CheckForNullInteger(dr["ORE_REP_Id"]);

        }

        #endregion
    }
}
