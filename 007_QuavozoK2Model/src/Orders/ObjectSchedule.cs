/*
 * Schedule types: Daily 1, Week 2, Month 3; 0 matches none of them.
 */
namespace Quavozo.K2.Model.Orders
{
    public class ObjectSchedule
    {
        public enum ObjectScheduleTypes
        {
            Daily = 1,
            Week,
            Month,
        }
    }
}
