/*
 * Maps a country row into a model. LoadAsSearchResult reads the id, name, default and active
 * flags, and Load calls it before adding the code and three related ids. SortOrder is never read
 * from the row here.
 */
using System;
using System.Data;

using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class Country : ModelBase
    {
        #region Properties

        public int COU_Id { get; set; }
        public string COU_Name { get; set; }
        public string COU_Code { get; set; }
        public int COU_ADF_Id { get; set; }
        public int COU_ACO_Id { get; set; }
        public int COU_TAX_Id { get; set; }
        public bool COU_Active { get; set; }

        public int SortOrder { get; set; }

        #endregion

        #region ctr & mtd

        public Country()
            : base()
        {
            COU_Name = string.Empty;
            COU_Code = string.Empty;
            COU_Active = true;
        }
        
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            COU_Id = (int)dr["COU_Id"];
            // Convert.ToBoolean turns a numeric or boolean COU_Default into a bool; for example, 1
            // gives true.
            IsDefault = Convert.ToBoolean(dr["COU_Default"]);
            COU_Name = dr["COU_Name"].ToString();
            COU_Active = (bool)dr["COU_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            COU_Code = dr["COU_Code"].ToString();
            // COU_ADF_Id is a direct cast and throws on DBNull, while the other two ids pass
            // through Util.CheckForNullInteger.
            COU_ADF_Id = (int)dr["COU_ADF_Id"];
            COU_ACO_Id = Util.CheckForNullInteger(dr["COU_ACO_Id"]);
            COU_TAX_Id = Util.CheckForNullInteger(dr["COU_TAX_Id"]);
        }

        #endregion
    }
}
