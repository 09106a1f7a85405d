/*
 * Holds OFF_Id and two CII identifiers, moveCII_Id and targetCII_Id, all plain integers that are
 * zero until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CustomerInvoiceIntervalChangeOrderxParameter
    {
        public int OFF_Id { get; set; }
        public int moveCII_Id { get; set; }
        public int targetCII_Id { get; set; }
    }
}
