/*
 * Per-installation connection settings for a binary program. They hold default office and
 * terminology ids, the server host and port text for file retrieval, messaging and CTI, and an
 * optional connection-pool flag. These fields mirror the SYS_ server fields of SimpleSystemData.
 * SimpleSystemAndBinaryProgramInstallationData carries both, side by side.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class SimpleBinaryProgramInstallationData : ModelBase
    {
        #region Properties

        public int BPI_Id { get; set; }

        public int BPI_OFF_Id_Default { get; set; }

        public int BPI_DTT_Id_Default { get; set; }

        /// <summary>
        /// The String.Empty initializers only matter for objects that are never loaded. Load
        /// overwrites every string.
        /// </summary>
        public string BPI_FileRetriever { get; set; } = String.Empty;

        public string BPI_FileRetrieverPort { get; set; } = String.Empty;

        public string BPI_MessageServer { get; set; } = String.Empty;

        public string BPI_MessageServerPort { get; set; } = String.Empty;

        public string BPI_MessageProxy { get; set; } = String.Empty;

        public string BPI_CTIServer { get; set; } = String.Empty;

        public string BPI_CTIServerPort { get; set; } = String.Empty;

        public bool? BPI_ConnectionPool { get; set; }
        #endregion

        #region Methods

        public void Load(DataRow dr)
        {
            BPI_Id = (int)dr["BPI_Id"];
            // The two default ids go through Util.CheckForNullInteger, while BPI_Id is cast
            // directly.
            BPI_OFF_Id_Default = Util.CheckForNullInteger(dr["BPI_OFF_Id_Default"]);
            BPI_DTT_Id_Default = Util.CheckForNullInteger(dr["BPI_DTT_Id_Default"]);
            // Every server and port value is a direct string cast, so DBNull in any of them throws
            // InvalidCastException. Ports are kept as text, not numbers.
            BPI_MessageServer = (string)dr["BPI_MessageServer"];
            BPI_MessageServerPort = (string)dr["BPI_MessageServerPort"];
            BPI_MessageProxy = (string)dr["BPI_MessageProxy"];
            BPI_FileRetriever = (string)dr["BPI_FileRetriever"];
            BPI_FileRetrieverPort = (string)dr["BPI_FileRetrieverPort"];
            BPI_CTIServer = (string)dr["BPI_CTIServer"];
            BPI_CTIServerPort = (string)dr["BPI_CTIServerPort"];
            // Only BPI_ConnectionPool is nullable, so a missing value stays distinguishable from
            // false.
            BPI_ConnectionPool = Util.CheckForNullableBoolean(dr["BPI_ConnectionPool"]);
        }

        #endregion
    }
}
