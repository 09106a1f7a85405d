/*
 * Wraps one DamageEventReason model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageEventReasonSaveParameter
    {
        public Quavozo.K2.Model.DamageEventReason mod { get; set; }
    }
}
