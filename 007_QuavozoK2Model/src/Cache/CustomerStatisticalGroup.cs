/*
 * Maps one DataRow of CSG_ columns plus OFF_Id onto a cached statistical group. The DataRow
 * constructor calls Load, which only forwards to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class CustomerStatisticalGroup : CacheItemModelBase
    {
        #region Constructors

        public CustomerStatisticalGroup()
        {
        }

        public CustomerStatisticalGroup(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public string CSG_Descr { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// The direct casts need each value to be non-null and of the exact boxed type, otherwise
        /// they throw InvalidCastException. A missing column throws ArgumentException.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["CSG_Id"];
            this.Name = (string)dr["CSG_Name"];
            this.CSG_Descr = (string)dr["CSG_Descr"];
            this.Order = (int)dr["CSG_Order"];
            this.IsActive = (bool)dr["CSG_Active"];
            // IsDefault alone is read through Util.CheckForNullBool rather than cast, unlike
            // IsActive just above.
            this.IsDefault = Util.CheckForNullBool(dr["CSG_Default"]);
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
