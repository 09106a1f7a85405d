/*
 * Holds two integer identifiers and a CEG_Active flag, each at its default when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CurrencyExtraGroupSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int CEG_Id { get; set; }
        public bool CEG_Active { get; set; }
    }
}
