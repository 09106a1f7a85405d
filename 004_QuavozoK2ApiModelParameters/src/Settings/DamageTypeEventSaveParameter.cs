/*
 * Wraps one DamageTypeEvent model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageTypeEventSaveParameter
    {
        public Quavozo.K2.Model.DamageTypeEvent mod { get; set; }
    }
}
