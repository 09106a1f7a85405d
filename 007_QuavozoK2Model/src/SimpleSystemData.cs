/*
 * System-wide server settings and version text, all stored as strings.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SimpleSystemData : ModelBase
    {
        #region Properties

        /// <summary>
        /// No defaults are set, so every property is null until Load runs.
        /// </summary>
        public string SYS_MessageServer { get; set; }

        public string SYS_MessageServerPort { get; set; }

        public string SYS_MessageProxy { get; set; }

        public string SYS_FileRetriever { get; set; }

        public string SYS_FileRetrieverPort { get; set; }

        public string SYS_CTIServer { get; set; }
        public string SYS_CTIServerPort { get; set; }

        public string SYS_Version { get; set; }

        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            // Each value is a direct string cast. A DBNull in any of the eight columns throws
            // InvalidCastException and leaves the remaining properties unset.
            SYS_MessageServer = (string)dr["SYS_MessageServer"];
            SYS_MessageServerPort = (string)dr["SYS_MessageServerPort"];
            SYS_MessageProxy = (string)dr["SYS_MessageProxy"];
            SYS_FileRetriever = (string)dr["SYS_FileRetriever"];
            SYS_FileRetrieverPort = (string)dr["SYS_FileRetrieverPort"];
            SYS_CTIServer = (string)dr["SYS_CTIServer"];
            SYS_CTIServerPort = (string)dr["SYS_CTIServerPort"];
            SYS_Version = (string)dr["SYS_Version"];
        }

        #endregion
    }
}
