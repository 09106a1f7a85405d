/*
 * Pairs OFF_Id with CII_Name, a string that stays null until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CustomerGetOrCreateInvoiceIntervalParameter
    {
        public int OFF_Id { get; set; }
        public string CII_Name { get; set; }
    }
}
