/*
 * Turns one DataRow of DAE_ columns plus OFF_Id into a cached damage event. The DataRow
 * constructor goes through Load straight to LoadAsSearchResult.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DamageEvent : CacheItemModelBase
    {
        #region Constructors

        public DamageEvent()
        {
        }

        public DamageEvent(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public string DAE_Descr { get; set; }
        public DateTime DAE_Changed { get; set; }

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
            this.Id = (int)dr["DAE_Id"];
            this.Name = (string)dr["DAE_Name"];
            this.DAE_Descr = (string)dr["DAE_Descr"];
            this.Order = (int)dr["DAE_Order"];
            this.IsActive = (bool)dr["DAE_Active"];
            this.DAE_Changed = (DateTime)dr["DAE_Changed"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
