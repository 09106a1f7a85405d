/*
 * Holds one work type row. LoadAsSearchResult reads the id, name, active flag and inherited
 * IsDefault, and Load adds the description and WOT_InWork. A new object starts active and not in
 * work, with an empty name and description.
 */
namespace Quavozo.K2.Model
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Quavozo.Utility;

    public class WorkType : ModelBase
    {
        #region Properties

        public int           WOT_Id { get; set; }

        public string        WOT_Name { get; set; }

        public string        WOT_Descr { get; set; }

        public bool          WOT_InWork { get; set; }

        public bool          WOT_Active { get; set; }

        public int           SortOrder { get; set; }

        #endregion Properties

        #region Constructors

        public WorkType()
        {
            WOT_Name                 = string.Empty;
            WOT_Descr                = string.Empty;
            WOT_InWork               = false;
            WOT_Active               = true;
        }

        #endregion Constructors

        #region Methods

        #region LoadAsSearchResult

        public void LoadAsSearchResult(DataRow dr)
        {
            OFF_Id              = (int)dr["OFF_Id"];
            WOT_Id              = (int)dr["WOT_Id"];
            // ToString turns a DBNull name into an empty string instead of throwing.
            WOT_Name            = dr["WOT_Name"].ToString();
            WOT_Active          = (bool)dr["WOT_Active"];

            // The direct cast needs a real boolean WOT_Default and throws on DBNull; WOT_InWork in
            // Load uses Convert.ToBoolean, which also accepts numbers such as 0 or 1.
            IsDefault           = (bool)dr["WOT_Default"];
        }

        #endregion LoadAsSearchResult

        #region Load

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            WOT_Descr          = dr["WOT_Descr"].ToString();
            WOT_InWork         = Convert.ToBoolean(dr["WOT_InWork"]);
        }

        #endregion Load

        #endregion Methods
    }
}
