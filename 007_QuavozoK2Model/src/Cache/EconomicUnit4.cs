/*
 * Turns one DataRow of EU4_ columns into a cached economic unit. OFF_Id is supplied by the caller
 * instead of being read from the row. The two-argument constructor calls Load, which forwards both
 * arguments to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class EconomicUnit4 : CacheItemModelBase
    {
        #region Constructors

        public EconomicUnit4()
        {
        }
        
        /// <summary>
        /// The row needs no OFF_Id column. For example, new EconomicUnit4(row, 3) gets OFF_Id 3
        /// whatever the row holds.
        /// </summary>
        public EconomicUnit4(DataRow dr, int OFF_Id)
        {
            this.Load(dr, OFF_Id);
        }

        #endregion

        #region Properties

        public string EU4_Descr { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// OFF_Id is set from the parameter first. The six EU4_ columns are then cast directly and
        /// throw InvalidCastException on DBNull.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr, int OFF_Id)
        {
            this.OFF_Id = OFF_Id;
            this.Id = (int)dr["EU4_Id"];
            this.Name = (string)dr["EU4_Name"];
            this.Code = (string)dr["EU4_Code"];
            this.EU4_Descr = (string)dr["EU4_Descr"];
            this.IsActive = (bool)dr["EU4_Active"];
            this.IsDefault = (bool)dr["EU4_Default"];
        }

        #endregion

        public void Load(DataRow dr, int OFF_Id)
        {
           
            this.LoadAsSearchResult(dr, OFF_Id);
        }

        #endregion
    }
}
