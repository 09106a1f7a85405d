/*
 * Request data holding OFF_Id and INH_Id as plain integers.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class InvoiceExportLogParameter
    {
        public Int32 OFF_Id { get; set; }

        public Int32 INH_Id { get; set; }
    }
}
