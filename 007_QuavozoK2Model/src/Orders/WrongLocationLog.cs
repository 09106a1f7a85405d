/*
 * Search modes for the wrong-location log: a main mode, WrongLocation 0 or Missing 1, and a sub
 * mode running from All at 0 to FreightBill at 4.
 */
namespace Quavozo.K2.Model.Orders
{
    public class WrongLocationLog
    {
        public enum MainSearchMode
        {
            WrongLocation = 0,
            Missing = 1,
        }

        public enum SubSearchMode
        {
            All = 0,
            Employee = 1,
            Hub = 2,
            OrderNumber = 3,
            FreightBill = 4,
        }
    }
}
