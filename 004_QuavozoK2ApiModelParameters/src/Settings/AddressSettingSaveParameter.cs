/*
 * Wraps one AddressSetting model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class AddressSettingSaveParameter
    {
        public Quavozo.K2.Model.AddressSetting mod { get; set; }
    }
}
