/*
 * Maps one row that names a program into a cache item, together with its folder, service name and
 * application name, plus id and order.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Cache
{
    public class BinaryDataProgram : CacheItemModelBase
    {
        public string BDP_Folder { get; set; }
        public string BDP_ServiceName { get; set; }
        public string BDP_ApplicationName { get; set; }

        public BinaryDataProgram()
        {
        }

        public BinaryDataProgram(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            // Unlike most loaders here, this one neither reads OFF_Id from the row nor takes it as
            // a parameter, and it does not load IsActive. OFF_Id keeps its inherited value, and
            // IsActive stays true from the CacheItemModelBase constructor.
            Id = (int)dr["BDP_Id"];
            Name = (string)dr["BDP_Name"];
            BDP_Folder = (string)dr["BDP_Folder"];
            BDP_ServiceName = (string)dr["BDP_ServiceName"];
            BDP_ApplicationName = (string)dr["BDP_ApplicationName"];
            Order = (int)dr["BDP_Order"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }
    }
}
