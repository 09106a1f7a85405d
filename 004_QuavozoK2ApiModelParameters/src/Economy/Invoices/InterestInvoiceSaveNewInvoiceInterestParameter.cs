/*
 * Collects OFF_Id, IIN_INH_Id_Referer, an IIN_FromDate to IIN_UntilDate span, IIN_Days and four
 * Decimal values as independent settable properties. Nothing here derives IIN_Days from the two
 * dates or IIN_Amount_Standard from IIN_InterestRate; each is stored exactly as set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InterestInvoiceSaveNewInvoiceInterestParameter
    {
        public Int32 OFF_Id { get; set; }
        public Int32 IIN_INH_Id_Referer { get; set; }
        public DateTime IIN_FromDate { get; set; }
        public DateTime IIN_UntilDate { get; set; }
        public Int32 IIN_Days { get; set; }
        public Decimal IIN_RemainingAmount { get; set; }
        public Decimal IIN_InterestRate { get; set; }
        public Decimal IIN_Amount_Standard { get; set; }
        public Decimal IIN_Amount_Customer { get; set; }
    }
}
