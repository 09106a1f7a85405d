/*
 * POD search modes, each with an explicit value from Employee at 1 to ShipmentIds at 13, so
 * reordering members keeps their numbers.
 */
namespace Quavozo.K2.Model.Orders
{
    public class Pod
    {
        public enum SearchMode
        {
            Employee = 1,
            Vehicle = 2,
            Subcontractor = 3,
            Supplier = 4,
            CustomerCode = 5,
            CustomerName = 6,
            OrderNumber = 7,
            FreightBill = 8,
            SendersRef = 9,
            ReceiversRef = 10,
            TimeLeft = 11,
            PackageId = 12,
            ShipmentIds = 13,
        }
    }
}
