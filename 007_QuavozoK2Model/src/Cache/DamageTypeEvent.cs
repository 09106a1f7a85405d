using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    /// <summary>
    /// Turns one DataRow into a cached pairing of two ids plus a change time, with no Name, Order
    /// or flags set. The DataRow constructor goes through Load straight to LoadAsSearchResult.
    /// </summary>
    public class DamageTypeEvent : CacheItemModelBase
    {
        #region Constructors

        public DamageTypeEvent()
        {
        }

        public DamageTypeEvent(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public int DTE_DAT_Id { get; set; }
        public int DTE_DAE_Id { get; set; }
        public DateTime DTE_Changed { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DTE_Id"];
            // The prefixes of these two columns match the DAT_Id and DAE_Id columns read by
            // DamageType and DamageEvent. Both are non-nullable ints, so a DBNull link throws
            // InvalidCastException.
            this.DTE_DAT_Id = (int)dr["DTE_DAT_Id"];
            this.DTE_DAE_Id = (int)dr["DTE_DAE_Id"];
            this.DTE_Changed = (DateTime)dr["DTE_Changed"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
