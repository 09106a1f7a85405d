/*
 * Stores per-user correction limits. Each row pairs a USR_Id with an optional CorrectionMax and
 * PeriodMax, and rows are read and written under an OFF_Id.
 */
using Quavozo.K2.Model.Economy.Invoices;
using Quavozo.Utility;

using System.Data;
using System.Collections.Generic;

namespace Quavozo.K2.Server.Economy.Invoices
{
    public class InvoiceCorrectionLimit : DatabaseAccess
    {

        // The Model
        public class CorrectionLimitRowModel
        {
            public int OFF_Id { get; set; }
            public int USR_Id { get; set; }
            public decimal? CorrectionMax { get; set; }
            public decimal? PeriodMax { get; set; }

            public CorrectionLimitRowModel()
            {
            }

            /// <summary>
            /// OFF_Id is cast directly and so throws on a DBNull. The user id and both limits go
            /// through Util helpers, which leaves the limits nullable.
            /// </summary>
            public CorrectionLimitRowModel(DataRow dr)
            {
                OFF_Id = (int)dr["OFF_Id"];
                USR_Id = Util.CheckForNullInteger(dr["ICL_USR_Id"]);
                CorrectionMax = Util.CheckForNullableDecimal(dr["ICL_CorrectionMax"]);
                PeriodMax = Util.CheckForNullableDecimal(dr["ICL_PeriodMax"]);
            }
        }

        /// <summary>
        /// Because this is an iterator, the query runs only when the sequence is enumerated, and
        /// again on each new enumeration.
        /// </summary>
        public IEnumerable<CorrectionLimitRowModel> GetAllRows(int OFF_Id)
        {
            DataSet ds = ExecuteDataSet("k2_icl_get_all", "OFF_Id", OFF_Id);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                yield return new CorrectionLimitRowModel(dr);
            }
        }

        public bool Save(int OFF_Id, CorrectionLimitRowModel row)
        {
            // Rows are keyed by the OFF_Id argument and row.USR_Id; the row's own OFF_Id is never
            // sent.
            return ExecuteNonQuery("k2_icl_save",
                "OFF_Id", OFF_Id,
                "ICL_USR_Id", row.USR_Id,
                "ICL_CorrectionMax", row.CorrectionMax,
                "ICL_PeriodMax", row.PeriodMax);
        }
        public bool Delete(int OFF_Id, CorrectionLimitRowModel row)
        {
            return ExecuteNonQuery("k2_icl_delete",
                "OFF_Id", OFF_Id,
                "ICL_USR_Id", row.USR_Id);
        }
    }
}
