/*
 * Loads an economic unit lookup row into a ModelBase object, with Load reading the search columns
 * first and then adding EUx_Descr.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Dit object vertegenwoordigt een 'EconomicUnit'
    /// </summary>
    public class EconomicUnit : ModelBase
    {
        public int EUx_Id { get; set; }
        public string EUx_Name { get; set; }
        public string EUx_Code { get; set; }
        public string EUx_Descr { get; set; }
        public bool EUx_Active { get; set; }
        public int SortOrder { get; set; }

        public EconomicUnit()
        {
            EUx_Name = string.Empty;
            EUx_Descr = string.Empty;
            EUx_Code = string.Empty;
            EUx_Active = true;
        }

        /// <summary>
        /// Name and code use ToString, so a DBNull becomes empty text. IsDefault goes through
        /// Convert.ToBoolean, so a numeric EUx_Default of 1 gives true. SortOrder is not read from
        /// the row.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            EUx_Id = (int)dr["EUx_Id"];
            EUx_Name = dr["EUx_Name"].ToString();
            EUx_Code = dr["EUx_Code"].ToString();
            IsDefault = Convert.ToBoolean(dr["EUx_Default"]);
            EUx_Active = (bool)dr["EUx_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            EUx_Descr = dr["EUx_Descr"].ToString();
            EUx_Code = dr["EUx_Code"].ToString();
        }
    }
}
