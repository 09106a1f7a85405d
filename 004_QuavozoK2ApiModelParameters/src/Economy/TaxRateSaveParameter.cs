/*
 * Wraps one TaxRate in the mod property, which is null until assigned.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateSaveParameter
    {
        public TaxRate mod { get; set; }
    }
}
