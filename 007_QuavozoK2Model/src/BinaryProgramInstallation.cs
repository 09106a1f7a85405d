/*
 * Records one installation of a binary program on a computer: path, creation date,
 * BPI_OFF_Id_Default and BPI_DTT_Id_Default, host and port strings for a file retriever, message
 * server, message proxy and CTI server, and an optional connection-pool flag. It can be built
 * empty, with the computer name, path and endpoint strings set to empty strings, or straight from
 * a DataRow through the constructor that calls Load. Load does not read the inherited OFF_Id.
 */
using System;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class BinaryProgramInstallation : ModelBase
    {
        public int BPI_Id { get; set; }
        public int BPI_BDP_Id { get; set; }
        public string BPI_ComputerName { get; set; }
        public string BPI_Path { get; set; }
        public DateTime? BPI_CreateDate { get; set; }
        public bool BPI_Active { get; set; }
        public int BPI_OFF_Id_Default { get; set; }
        public int BPI_DTT_Id_Default { get; set; }
        /// <summary>
        /// Property initializers run for both constructors before either body, so the DataRow
        /// constructor also starts from these empty strings before Load overwrites them.
        /// </summary>
        public string BPI_FileRetriever { get; set; } = "";
        public string BPI_FileRetrieverPort { get; set; } = "";
        public string BPI_MessageServer { get; set; } = "";
        public string BPI_MessageServerPort { get; set; } = "";
        public string BPI_MessageProxy { get; set; } = "";
        public string BPI_CTIServer { get; set; } = "";
        public string BPI_CTIServerPort { get; set; } = "";
        public bool? BPI_ConnectionPool { get; set; }

        public BinaryProgramInstallation()
        {
            BPI_ComputerName = "";
            BPI_Path = "";
        }

        /// <summary>
        /// Construction goes straight to Load, so the row must carry every column Load reads or
        /// construction throws.
        /// </summary>
        public BinaryProgramInstallation(DataRow dr)
        {
            Load(dr);
        }

        public void Load(DataRow dr)
        {
            BPI_Id = (int)dr["BPI_Id"];
            BPI_BDP_Id = (int)dr["BPI_BDP_Id"];
            // Computer name and path are cast directly and must be non-null; the endpoint strings
            // below go through CheckForNullString.
            BPI_ComputerName = (string)dr["BPI_ComputerName"];
            BPI_Path = (string)dr["BPI_Path"];
            BPI_CreateDate = dr["BPI_CreateDate"].CheckForNullableDate();
            BPI_Active = (bool)dr["BPI_Active"];
            BPI_OFF_Id_Default = dr["BPI_OFF_Id_Default"].CheckForNullInteger();
            BPI_DTT_Id_Default = dr["BPI_DTT_Id_Default"].CheckForNullInteger();
            BPI_FileRetriever = dr["BPI_FileRetriever"].CheckForNullString();
            BPI_FileRetrieverPort = dr["BPI_FileRetrieverPort"].CheckForNullString();
            BPI_MessageServer = dr["BPI_MessageServer"].CheckForNullString();
            BPI_MessageServerPort = dr["BPI_MessageServerPort"].CheckForNullString();
            BPI_MessageProxy = dr["BPI_MessageProxy"].CheckForNullString();
            BPI_CTIServer = dr["BPI_CTIServer"].CheckForNullString();
            BPI_CTIServerPort = dr["BPI_CTIServerPort"].CheckForNullString();
            BPI_ConnectionPool = dr["BPI_ConnectionPool"].CheckForNullableBoolean();
        }
    }
}
