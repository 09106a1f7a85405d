/*
 * Trip search modes: Name 1, Code 2, All 3.
 */
namespace Quavozo.K2.Model.Orders
{
    public class Trip
    {
        public enum TripSearchModes
        {
            Name = 1,
            Code,
            All,
        }
    }
}
