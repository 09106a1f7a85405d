/*
 * Wraps one DamageTypeEvent model, the same model type that the save request carries.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DamageTypeEventUpdateParameter
    {
        public Quavozo.K2.Model.DamageTypeEvent mod { get; set; }
    }
}
