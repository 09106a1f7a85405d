/*
 * Customer search modes numbered from 1; All is 3, not 0.
 */
namespace Quavozo.K2.Model.Orders
{
    public class DailyConfirmation
    {
        public enum CustomerSearchModes
        {
            CustomerCode = 1,
            Name,
            All,
        }
    }
}
