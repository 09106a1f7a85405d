/*
 * Carries OFF_Id, USR_Id and two non-nullable DateTime values, UntilDate and BillDate; unset dates
 * hold DateTime.MinValue.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class ResourceLoanCreateResourceLoanDownPaymentsParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public DateTime UntilDate { get; set; }
        public DateTime BillDate { get; set; }
    }
}
