/*
 * Route search modes run from 1 to 5, and the auto-dispatch rule types are From 1 and To 2.
 */
namespace Quavozo.K2.Model.Orders.Routes
{
    public class Route
    {
        public enum SearchModes
        {
            All = 1,
            Name,
            TemplateSchedule,
            ZipCode,
            ZipCodeSchedule,
        }

        public enum AutoDispatchRuleType
        {
            From = 1,
            To,
        }
    }
}
