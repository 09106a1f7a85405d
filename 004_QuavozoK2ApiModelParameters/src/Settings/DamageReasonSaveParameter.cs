/*
 * Wraps one DamageReason model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageReasonSaveParameter
    {
        public Quavozo.K2.Model.DamageReason mod { get; set; }
    }
}
