/*
 * Carries OFF_Id and nullable fromDate and untilDate, so either bound can be left as null.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanGetAllForExportParameter
    {
        public int OFF_Id { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? untilDate { get; set; }
    }
}
