/*
 * Wraps one DangerousGoodsSetting model in a single property, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    public class DangerousGoodsSettingSaveParameter
    {
        public Quavozo.K2.Model.DangerousGoodsSetting mod { get; set; }
    }
}
