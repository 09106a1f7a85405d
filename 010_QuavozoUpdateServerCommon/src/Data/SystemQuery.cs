/*
 * Maps one row to a named query text with an id, read in the constructor; there is no
 * parameterless constructor, so every instance built in code starts from a DataRow.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.Update.Server.Common.Data
{
    [Serializable]
    public class SystemQuery
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Query { get; set; }
        public int QueryType { get; set; }

        public SystemQuery(DataRow dr)
        {
            Id = (int)dr["SYQ_Id"];
            Name = (string)dr["SYQ_Name"];
            Query = (string)dr["SYQ_QUery"];
        }
    }
}
