/*
 * Wraps one CurrencyExtraGroup instance in the mod property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices
{
    public class CurrencyExtraGroupSaveParameter
    {
        public Quavozo.K2.Model.CurrencyExtraGroup mod { get; set; }
    }
}
