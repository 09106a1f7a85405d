/*
 * Update server and download folder settings.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SimpleSystemUpdateData : ModelBase
    {
        #region Properties

        public string SYS_UpdateServer { get; set; }

        public string SYS_UpdateDownloadFolder { get; set; }

        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            // Both columns are cast directly, so DBNull in either throws InvalidCastException.
            SYS_UpdateServer = (string)dr["SYS_UpdateServer"];
            SYS_UpdateDownloadFolder = (string)dr["SYS_UpdateDownloadFolder"];
        }

        #endregion
    }
}
