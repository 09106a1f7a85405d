/*
 * Wraps one DeliveryOption model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DeliveryOptionSaveParameter
    {
        public Quavozo.K2.Model.DeliveryOption mod { get; set; }
    }
}
