/*
 * Links a region to an invoice type and a number series, read from a row that carries both the RIS
 * link columns and the REG region columns.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class InvoiceTypeRegionNumberSeries : ModelBase
    {
        #region Properties

        public int RIS_Id { get; set; }
        public int RIS_IPT_Id { get; set; }
        public int RIS_REG_Id { get; set; }
        public int RIS_INS_Id { get; set; }

        public int REG_Id { get; set; }
        public string REG_Name { get; set; }

        #endregion

        #region Constructors

        public InvoiceTypeRegionNumberSeries()
        {
        }

        #endregion

        #region Methods

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        public void Load(DataRow dr)
        {
            // The RIS ids go through Util.CheckForNullInteger.
            RIS_Id = Util.CheckForNullInteger(dr["RIS_Id"]);
            RIS_IPT_Id = Util.CheckForNullInteger(dr["RIS_IPT_Id"]);
            RIS_REG_Id = Util.CheckForNullInteger(dr["RIS_REG_Id"]);
            RIS_INS_Id = Util.CheckForNullInteger(dr["RIS_INS_Id"]);

            // The region columns are unboxed directly, so a DBNull in REG_Id or REG_Name throws
            // InvalidCastException.
            REG_Id = (int)dr["REG_Id"];
            REG_Name = (string)dr["REG_Name"];
        }

        #endregion
    }
}
