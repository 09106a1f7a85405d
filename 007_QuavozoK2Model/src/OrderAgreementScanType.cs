/*
 * Reads one scan-type setting of an order agreement from a DataRow, together with a Use flag that
 * Load derives from whether an OAY_Id was found.
 */
using System.Data;
using System.ComponentModel.DataAnnotations;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class OrderAgreementScanType : ModelBase
    {
        #region Properties

        public int OAY_Id { get; set; }
        public int OAY_OAG_Id { get; set; }
        public int OAY_PSY_Id { get; set; }
        public bool OAY_HubOnly { get; set; }
        public bool OAY_NoHubOnly { get; set; }
        public bool OAY_NoExport { get; set; }

        /// <summary>
        /// This is not a column of its own; Load sets it from OAY_Id.
        /// </summary>
        public bool Use { get; set; }

        #endregion

        #region mtd

        public void Load(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            OAY_Id = Util.CheckForNullInteger(dr["OAY_Id"]);
            OAY_PSY_Id = (int)dr["OAY_PSY_Id"];
            // When OAY_Id comes back as 0, the three flags are not read, they keep their current
            // values, and Use becomes false. Any non-zero id reads the flags and sets Use to true.
            if (OAY_Id != 0)
            {
                OAY_HubOnly = Util.CheckForNullBool(dr["OAY_HubOnly"]);
                OAY_NoHubOnly = Util.CheckForNullBool(dr["OAY_NoHubOnly"]);
                OAY_NoExport = Util.CheckForNullBool(dr["OAY_NoExport"]);
            }
            Use = OAY_Id != 0;
        }

        #endregion
    }
}
