/*
 * Maps one opening-hours row for a customer to a serializable model, with COH_WDY_Id and the open,
 * close and lunch times all typed nullable.
 */
using Quavozo.Utility;
using System;
using System.Data;

namespace Quavozo.K2.Model.Dispatch
{
    /// <summary>
    /// Customer opening hours.
    /// </summary>
    [Serializable]
    public class CustomerOpeningHours : ModelBase
    {
        #region Properties        
        public int COH_Id { get; set; }
        public int COH_CUS_Id { get; set; }
        public int? COH_WDY_Id { get; set; }
        public DateTime? COH_Open { get; set; }
        public DateTime? COH_Close { get; set; }
        public DateTime? COH_LunchStart { get; set; }
        public DateTime? COH_LunchEnd { get; set; }
        #endregion

        #region Constructors
        public CustomerOpeningHours()
        {
        }
        #endregion

        #region Data Access
        public void LoadAsSearchResult(DataRow dr)
        {           
        }

        /// <summary>
        /// Loads the model with all properties.
        /// </summary>
        /// <param name="dr">The DataRow containing the query result</param>
        public void Load(DataRow dr)
        {
            // Only OFF_Id, COH_Id and COH_CUS_Id are unboxed directly and must be non-null
            // integers; the remaining columns go through Util helpers because their properties are
            // nullable.
            LoadAsSearchResult(dr);
            OFF_Id = (int)dr["OFF_Id"];
            COH_Id = (int)dr["COH_Id"];          
            COH_CUS_Id = (int)dr["COH_CUS_Id"];
            COH_WDY_Id = Util.CheckForNullableInteger(dr["COH_WDY_Id"]);
            // The four time values are read independently, so nothing here checks that close
            // follows open or that the lunch break falls between them.
            COH_Open = Util.CheckForNullableDate(dr["COH_Open"]);
            COH_Close = Util.CheckForNullableDate(dr["COH_Close"]);
            COH_LunchStart = Util.CheckForNullableDate(dr["COH_LunchStart"]);
            COH_LunchEnd = Util.CheckForNullableDate(dr["COH_LunchEnd"]);
        }
        #endregion
    }
}
