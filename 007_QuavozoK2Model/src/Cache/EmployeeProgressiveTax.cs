/*
 * Turns one DataRow of EPT_ columns plus OFF_Id into a cached progressive-tax entry tied to an
 * employee id. The DataRow constructor goes through Load straight to LoadAsSearchResult.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using Quavozo.Utility;
namespace Quavozo.K2.Model.Cache
{
    public class EmployeeProgressiveTax : CacheItemModelBase
    {
        #region Constructors

        public EmployeeProgressiveTax()
        {
        }

        public EmployeeProgressiveTax(DataRow dr)
        {
            this.Load(dr);
        }

        #endregion

        #region Properties

        public decimal EPT_StartRange { get; set; }
        public decimal EPT_ProgressiveTaxFactor { get; set; }
        public int EPT_EMP_Id { get; set; }

        #endregion

        #region Methods

        #region LoadAsSearchResult

        /// <summary>
        /// No Name, Code or flags are set. The row carries only ids and two decimal values.
        /// </summary>
        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.Id = (int)dr["EPT_Id"];
            this.EPT_EMP_Id = (int)dr["EPT_EMP_Id"];
            // Both values are unboxed as decimal, so a float or double column, or DBNull, throws
            // InvalidCastException.
            this.EPT_StartRange = (decimal)dr["EPT_StartRange"];
            this.EPT_ProgressiveTaxFactor = (decimal)dr["EPT_ProgressiveTaxFactor"];
        }

        #endregion

        public void Load(DataRow dr)
        {
            this.LoadAsSearchResult(dr);
        }

        #endregion
    }
}
