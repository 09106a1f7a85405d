/*
 * Holds one customer statistical group row and fills itself from an ADO.NET DataRow in two steps.
 * LoadAsSearchResult reads the columns a result list needs, and Load runs it first and then adds
 * the description.
 */
using System;
using System.Data;

namespace Quavozo.K2.Model
{
    public class CustomerStatisticalGroup : ModelBase
    {
        #region Properties

        public int CSG_Id { get; set; }

        public string CSG_Name { get; set; }

        public string CSG_Descr { get; set; }

        public bool CSG_Active { get; set; }

        public int SortOrder { get; set; }

        #endregion

        #region Constructors

        public CustomerStatisticalGroup()
        {
            // New groups start active with empty text, so an unloaded object has no null strings.
            CSG_Name = string.Empty;
            CSG_Descr = string.Empty;
            CSG_Active = true;
        }

        #endregion

        #region Methods

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            CSG_Id = (int)dr["CSG_Id"];
            CSG_Name = dr["CSG_Name"].ToString();
            // Convert.ToBoolean accepts a bit or a number (0 is false, 1 is true) but throws on
            // DBNull, whereas text read through ToString becomes empty on DBNull.
            IsDefault = Convert.ToBoolean(dr["CSG_Default"]);
            CSG_Active = (bool)dr["CSG_Active"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CSG_Descr = dr["CSG_Descr"].ToString();
        }

        #endregion
    }
}
