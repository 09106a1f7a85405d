/*
 * Maps one price accounting account row and reports whether it carries a non-zero PAA_ACC_Id.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class PriceAccountingAccount : ModelBase
    {
        public int PAA_Id { get; set; }

        public int PAA_PAG_Id { get; set; }

        public int PAA_TAX_Id { get; set; }

        public int? PAA_ACC_Id { get; set; }

        public void Load(DataRow dr)
        {
            this.PAA_Id = (int)dr["PAA_Id"];
            this.PAA_PAG_Id = (int)dr["PAA_PAG_Id"];
            this.PAA_TAX_Id = (int)dr["PAA_TAX_Id"];
            this.PAA_ACC_Id = Util.CheckForNullableInteger(dr["PAA_ACC_Id"]);
        }

        /// <summary>
        /// Null and 0 count alike: null gives GetValueOrDefault(0) = 0, so false; 0 is also false;
        /// 15 gives true.
        /// </summary>
        public bool HasValue
        {
            get { return this.PAA_ACC_Id.GetValueOrDefault(0) != 0; }
        }
    }
}
