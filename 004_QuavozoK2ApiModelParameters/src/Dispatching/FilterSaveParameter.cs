/*
 * Wraps one StateWindowFilter model in sfi, which is null until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FilterSaveParameter
    {
        public Quavozo.K2.Model.StateWindowFilter sfi { get; set; }
    }
}
