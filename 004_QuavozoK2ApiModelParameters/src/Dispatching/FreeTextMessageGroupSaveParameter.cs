/*
 * Wraps one FreeTextMessageGroup model in mod and has the same shape as
 * FreeTextMessageGroupDeleteParameter.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FreeTextMessageGroupSaveParameter
    {
        public Quavozo.K2.Model.FreeTextMessageGroup mod { get; set; }
    }
}
