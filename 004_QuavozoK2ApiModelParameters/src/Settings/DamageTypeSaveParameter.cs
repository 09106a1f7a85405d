/*
 * Wraps one DamageType model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageTypeSaveParameter
    {
        public Quavozo.K2.Model.DamageType mod { get; set; }
    }
}
