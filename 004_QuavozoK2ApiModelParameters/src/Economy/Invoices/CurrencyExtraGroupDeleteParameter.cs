/*
 * Holds two integer identifiers with no behavior beyond get and set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CurrencyExtraGroupDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CEG_Id { get; set; }
    }
}
