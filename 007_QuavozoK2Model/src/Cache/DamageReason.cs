/*
 * Turns one DataRow of DAR_ columns plus OFF_Id into a cached damage reason. The DataRow
 * constructor goes through Load straight to LoadAsSearchResult.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DamageReason : CacheItemModelBase
    {
        #region Constructors

        public DamageReason()
        {
        }

        public DamageReason(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public string DAR_Descr { get; set; }
        public DateTime DAR_Changed { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Every value is cast directly. A DBNull in any of the seven columns, or a stored type
        /// other than the exact one cast to, throws InvalidCastException and leaves the earlier
        /// properties set. This loader never assigns IsDefault or Code.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DAR_Id"];
            this.Name = (string)dr["DAR_Name"];
            this.DAR_Descr = (string)dr["DAR_Descr"];
            this.Order = (int)dr["DAR_Order"];
            this.IsActive = (bool)dr["DAR_Active"];
            this.DAR_Changed = (DateTime)dr["DAR_Changed"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
