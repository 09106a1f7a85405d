/*
 * Like the export variant, holds OFF_Id and nullable fromDate and untilDate, plus a
 * ResourceLoan.SearchMode mode that reads default(ResourceLoan.SearchMode) when unset.
 */
using System;
using Quavozo.K2.Model.Economy.SupplierBills;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanGetAllParameter
    {
        public int OFF_Id { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? untilDate { get; set; }
        public ResourceLoan.SearchMode mode { get; set; }
    }
}
