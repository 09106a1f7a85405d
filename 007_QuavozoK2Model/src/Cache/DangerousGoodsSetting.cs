/*
 * Turns one DataRow of DGS_ columns plus OFF_Id into a cached setting that has only the inherited
 * id, name, default and active values. The DataRow constructor goes through Load straight to
 * LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DangerousGoodsSetting : CacheItemModelBase
    {
        #region Constructors

        public DangerousGoodsSetting()
        {
        }

        public DangerousGoodsSetting(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Direct casts throw InvalidCastException on DBNull or a mismatched type.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DGS_Id"];
            this.Name = (string)dr["DGS_Name"];
            this.IsDefault = (bool)dr["DGS_Default"];
            this.IsActive = (bool)dr["DGS_Active"];
        }

        #endregion

        public void Load(DataRow dr)
        {
           
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
