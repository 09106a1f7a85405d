using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    /// <summary>
    /// Class for CustomerImportSetting.
    /// </summary>
    public class CustomerImportSetting : ModelBase
    {
        #region PublicProperties
        /// <summary>
        /// CIS_Id.
        /// </summary>
        /// <value>The CIS_Id.</value>
        public int CIS_Id { get; set; }

        /// <summary>
        /// CIS_Key.
        /// </summary>
        /// <value>The CIS_Key.</value>
        public string CIS_Key { get; set; } = string.Empty;

        /// <summary>
        /// CIS_Value.
        /// </summary>
        /// <value>The CIS_Value.</value>
        public string CIS_Value { get; set; } = string.Empty;

        #endregion


        #region PublicMethods
        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerImportSetting"/> class.
        /// </summary>
        public CustomerImportSetting()
        {}

        /// <summary>
        /// LoadAsSearchResult.
        /// </summary>
        /// <param name="dr">dr.</param>
        public void LoadAsSearchResult(DataRow dr)
        {
            // Only the office id is read here. Key and value keep their empty defaults until Load
            // runs.
            OFF_Id = (int)dr["OFF_Id"];
        }

        /// <summary>
        /// Load 
        /// </summary>
        /// <param name="dr">dr.</param>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            CIS_Id = (int)dr["CIS_Id"];
            // Direct string casts, so DBNull in CIS_Key or CIS_Value throws InvalidCastException
            // instead of keeping the empty default.
            CIS_Key = (string)dr["CIS_Key"];
            CIS_Value = (string)dr["CIS_Value"];
        }

        #endregion
    }
}
