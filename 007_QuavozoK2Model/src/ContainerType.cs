/*
 * Maps a container type from a DataRow: LoadAsSearchResult reads the id, name, default and active
 * flags, and Load calls it and then adds the description and code.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class ContainerType : ModelBase
    {
        #region Properties

        public int COT_Id { get; set; }
        public string COT_Name { get; set; }
        public string COT_Descr { get; set; }
        public string COT_Code { get; set; }
        public bool COT_Active { get; set; }

        #endregion

        #region ctr & mtd

        public ContainerType()
            : base()
        {
            COT_Name = string.Empty;
            COT_Descr = string.Empty;
            COT_Code = string.Empty;
            COT_Active = true;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            COT_Id = (int)dr["COT_Id"];
            COT_Name = dr["COT_Name"].ToString();
            // Convert.ToBoolean accepts a boxed bool or a number, so a COT_Default of 1 gives true
            // and 0 gives false. DBNull throws InvalidCastException.
            IsDefault = Convert.ToBoolean(dr["COT_Default"]);
            COT_Active = (bool)dr["COT_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            COT_Descr = dr["COT_Descr"].ToString();
            COT_Code = dr["COT_Code"].ToString();
        }

        #endregion
    }
}
