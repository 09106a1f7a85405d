/*
 * Holds OFF_Id, IEL_Id, IEL_INH_Id, IEL_USR_Id and IEL_LogTime as settable values; IEL_LogTime is
 * not stamped automatically and reads DateTime.MinValue until set.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class InvoiceSaveInvoicePrintLogParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 IEL_Id { get; set; }
        public Int32 IEL_INH_Id { get; set; }
        public Int32 IEL_USR_Id { get; set; }
        public DateTime IEL_LogTime { get; set; }
    }
}
