/*
 * Wraps one CapacityType model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class CapacityTypeSaveParameter
    {
        public Quavozo.K2.Model.CapacityType mod { get; set; }
    }
}
