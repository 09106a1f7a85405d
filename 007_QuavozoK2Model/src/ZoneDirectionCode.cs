/*
 * Holds one zone direction code. LoadAsSearchResult reads every column used here, and Load only
 * delegates to it, so both load the same fields. A new object starts active, with an empty name
 * and code.
 */
namespace Quavozo.K2.Model
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class ZoneDirectionCode : ModelBase
    {
        #region Properties

        public int    ZDC_Id { get; set; }

        public string ZDC_Name { get; set; }

        public string ZDC_Code { get; set; }

        public bool   ZDC_Active { get; set; }

        public int    SortOrder { get; set; }

        #endregion Properties

        #region Constructors

        public ZoneDirectionCode()
        {
            ZDC_Name           = string.Empty;
            ZDC_Code           = string.Empty;
            ZDC_Active         = true;
        }

        #endregion Constructors

        #region Methods

        #region LoadAsSearchResult

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id              = (int)dr["OFF_Id"];
            ZDC_Id              = (int)dr["ZDC_Id"];
            ZDC_Name            = dr["ZDC_Name"].ToString();
            ZDC_Code            = dr["ZDC_Code"].ToString();
            // ZDC_Default goes through Convert.ToBoolean and so accepts numbers as well as
            // booleans, while ZDC_Active uses a direct cast that needs a real boolean; both throw
            // on DBNull.
            IsDefault           = Convert.ToBoolean(dr["ZDC_Default"]);
            ZDC_Active          = (bool)dr["ZDC_Active"];
        }

        #endregion LoadAsSearchResult

        #region Load

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
        }

        #endregion Load

        #endregion Methods
    }
}
