/*
 * Turns one DataRow of EU1_ columns into a cached economic unit. OFF_Id is supplied by the caller
 * instead of being read from the row. The two-argument constructor calls Load, which forwards both
 * arguments to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class EconomicUnit1 : CacheItemModelBase
    {
        #region Constructors

        public EconomicUnit1()
        {
        }
        
        /// <summary>
        /// The row needs no OFF_Id column. For example, new EconomicUnit1(row, 3) gets OFF_Id 3
        /// whatever the row holds.
        /// </summary>
        public EconomicUnit1(DataRow dr, int OFF_Id)
        {
            this.Load(dr, OFF_Id);
        }

        #endregion

        #region Properties

        public string EU1_Descr { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// OFF_Id is set from the parameter first. The six EU1_ columns are then cast directly and
        /// throw InvalidCastException on DBNull.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
            this.Id = (int)dr["EU1_Id"];
            this.Name = (string)dr["EU1_Name"];
            this.Code = (string)dr["EU1_Code"];
            this.EU1_Descr = (string)dr["EU1_Descr"];
            this.IsActive = (bool)dr["EU1_Active"];
            this.IsDefault = (bool)dr["EU1_Default"];
        }

        #endregion

        public void Load(DataRow dr, int OFF_Id)
        {
           
            this.LoadAsSearchResult(dr, OFF_Id);
        }

        #endregion
    }
}
