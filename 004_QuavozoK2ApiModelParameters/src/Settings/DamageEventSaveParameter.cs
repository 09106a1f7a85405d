/*
 * Wraps one DamageEvent model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageEventSaveParameter
    {
        public Quavozo.K2.Model.DamageEvent mod { get; set; }
    }
}
