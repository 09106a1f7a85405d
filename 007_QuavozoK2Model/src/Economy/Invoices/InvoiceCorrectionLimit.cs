/*
 * Carries one correction-limit row: OFF_Id, a user id and two optional decimal maxima, filled from
 * a DataRow or left at their defaults.
 */
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model.Economy.Invoices
{
    public class InvoiceCorrectionLimit
    {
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
            /// The row must hold OFF_Id as a non-null int, or the cast throws; the user id is
            /// non-nullable, while both maxima may stay null.
            /// </summary>
            public CorrectionLimitRowModel(DataRow dr)
            {
                OFF_Id = (int)dr["OFF_Id"];
                USR_Id = Util.CheckForNullInteger(dr["ICL_USR_Id"]);
                CorrectionMax = Util.CheckForNullableDecimal(dr["ICL_CorrectionMax"]);
                PeriodMax = Util.CheckForNullableDecimal(dr["ICL_PeriodMax"]);
            }
        }
    }
}
