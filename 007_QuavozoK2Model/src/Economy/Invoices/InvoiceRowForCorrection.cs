/*
 * Reads one invoice row for correction from a DataRow; the only constructor takes the row, so
 * every instance is built from one.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Economy.Invoices
{
    public class InvoiceRowForCorrection
    {
        public int OFF_Id { get; set; }
        public int INR_Id { get; set; }
        public int INR_DEL_Id { get; set; }
        public int INR_PIT_Id { get; set; }
        public int INR_PAS_Id { get; set; }
        public int INR_PEX_Id { get; set; }
        public int INR_DEX_Id { get; set; }
        public int INR_DCO_Id { get; set; }
        public int INR_RPU_Id { get; set; }
        public int PIT_RCU_Id { get; set; }

        /// <summary>
        /// OFF_Id, INR_Id and INR_DEL_Id are plain casts that throw on DBNull; the remaining ids
        /// come through CheckForNullInteger into non-nullable ints. The row also needs a PIT_RCU_Id
        /// column beside the INR_ ones.
        /// </summary>
        public InvoiceRowForCorrection(DataRow dr)
        {
            OFF_Id = (int)dr["OFF_Id"];
            INR_Id = (int)dr["INR_Id"];
            INR_DEL_Id = (int)dr["INR_DEL_Id"];
            INR_PIT_Id = Util.CheckForNullInteger(dr["INR_PIT_Id"]);
            INR_PAS_Id = Util.CheckForNullInteger(dr["INR_PAS_Id"]);
            INR_PEX_Id = Util.CheckForNullInteger(dr["INR_PEX_Id"]);
            INR_DEX_Id = Util.CheckForNullInteger(dr["INR_DEX_Id"]);
            INR_DCO_Id = Util.CheckForNullInteger(dr["INR_DCO_Id"]);
            INR_RPU_Id = Util.CheckForNullInteger(dr["INR_RPU_Id"]);
            PIT_RCU_Id = Util.CheckForNullInteger(dr["PIT_RCU_Id"]);
        }
    }
}
