/*
 * Wraps one FreeTextMessageGroup model in mod, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FreeTextMessageGroupDeleteParameter
    {
        public Quavozo.K2.Model.FreeTextMessageGroup mod { get; set; }
    }
}
