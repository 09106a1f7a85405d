/*
 * Maps one invoice header data row onto typed properties: ids, the internal-customer flag, the
 * accounting date, and amounts held once in a standard currency and once in the customer's
 * currency. Either construct from a DataRow, which runs Load, or construct empty and call Load
 * later. No amount is computed or converted here.
 */
namespace Quavozo.K2.Model.Accounting
{
    using System;
    using System.Data;
    using Quavozo.Utility;

    public class InvoiceHeader : ModelBase
    {
        public int INH_Id { get; set; }
        public int INP_IPT_Id { get; set; }
        /// <summary>
        /// Nullable, and read through a Util helper rather than a direct cast, so code using it
        /// must check HasValue before reading Value.
        /// </summary>
        public int? INP_REG_Id { get; set; }
        public int INH_CUS_Id { get; set; }
        public int CUS_ARG_Id { get; set; }
        public bool InternalCustomer { get; set; }
        public int INH_TAX_Id_AdminFee { get; set; }
        public DateTime AccountingDate { get; set; }
        public int INH_CUR_Id_Standard { get; set; }
        public int INH_CUR_Id_Customer { get; set; }

        /// <summary>
        /// Each amount comes as a _Standard and _Customer pair, matching the two currency ids
        /// above; this class stores both and never derives one from the other.
        /// </summary>
        public decimal INH_PayAmount_Standard { get; set; }
        public decimal INH_PayAmount_Customer { get; set; }
        public decimal INH_InvAdmFee_Standard { get; set; }
        public decimal INH_InvAdmFee_Customer { get; set; }
        public decimal INH_LatePaymentInterest_Standard { get; set; }
        public decimal INH_LatePaymentInterest_Customer { get; set; }

        public InvoiceHeader() { }

        public InvoiceHeader(DataRow dr)
        {
            Load(dr);
        }

        public void Load(DataRow dr)
        {
            // Direct casts unbox the column value, so a DBNull or a differently typed value throws
            // InvalidCastException, and a missing column throws ArgumentException; properties
            // assigned before the failing line keep their new values.
            OFF_Id = (int)dr["OFF_Id"];
            INH_Id = (int)dr["INH_Id"];
            INP_IPT_Id = (int)dr["INP_IPT_Id"];
            INP_REG_Id = Util.CheckForNullableInteger(dr["INP_REG_Id"]);
            INH_CUS_Id = (int)dr["INH_CUS_Id"];
            InternalCustomer = (bool)dr["InternalCustomer"];
            CUS_ARG_Id = Util.CheckForNullInteger(dr["CUS_ARG_Id"]);
            AccountingDate = (DateTime)dr["AccountingDate"];
            INH_TAX_Id_AdminFee = (int)dr["INH_TAX_Id_AdminFee"];
            INH_CUR_Id_Standard = (int)dr["INH_CUR_Id_Standard"];
            INH_CUR_Id_Customer = (int)dr["INH_CUR_Id_Customer"];

            INH_PayAmount_Standard = (decimal)dr["INH_PayAmount_Standard"];
            INH_PayAmount_Customer = (decimal)dr["INH_PayAmount_Customer"];
            INH_InvAdmFee_Standard = (decimal)dr["INH_InvAdmFee_Standard"];
            INH_InvAdmFee_Customer = (decimal)dr["INH_InvAdmFee_Customer"];
            INH_LatePaymentInterest_Standard = (decimal)dr["INH_LatePaymentInterest_Standard"];
            INH_LatePaymentInterest_Customer = (decimal)dr["INH_LatePaymentInterest_Customer"];
        }
    }
}
