/*
 * Turns one DataRow of DAT_ columns plus OFF_Id into a cached damage type, including its e-mail
 * alert text and force-comment flag. The DataRow constructor goes through Load straight to
 * LoadAsSearchResult.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class DamageType : CacheItemModelBase
    {
        #region Constructors

        public DamageType()
        {
        }

        public DamageType(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public string DAT_Descr { get; set; }
        public string DAT_EmailAlert { get; set; }
        public bool DAT_ForceComment { get; set; }
        public DateTime DAT_Changed { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// Each of the ten values is unboxed or cast to its exact type, so DBNull or a mismatched
        /// column type throws InvalidCastException partway through.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["DAT_Id"];
            this.Name = (string)dr["DAT_Name"];
            this.DAT_Descr = (string)dr["DAT_Descr"];
            // A DBNull here throws rather than giving null, while an empty string column loads as
            // an empty string.
            this.DAT_EmailAlert = (string)dr["DAT_EmailAlert"];
            this.DAT_ForceComment = (bool)dr["DAT_ForceComment"];
            this.Order = (int)dr["DAT_Order"];
            this.IsDefault = (bool)dr["DAT_Default"];
            this.IsActive = (bool)dr["DAT_Active"];
            this.DAT_Changed = (DateTime)dr["DAT_Changed"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
