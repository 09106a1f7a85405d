/*
 * Wraps one Tariff in the mod property, which is null until assigned.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TariffSaveParameter
    {
        public Tariff mod { get; set; }
    }
}
