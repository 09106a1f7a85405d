/*
 * Wraps one EconomicUnit model in mod, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.EconomicUnit
{
    public class EconomicUnit5SaveParameter
    {
        public Quavozo.K2.Model.EconomicUnit mod { get; set; }
    }
}
