/*
 * Holds two integer identifiers with no logic; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CurrencyExtraGroupCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CEG_Id { get; set; }
    }
}
