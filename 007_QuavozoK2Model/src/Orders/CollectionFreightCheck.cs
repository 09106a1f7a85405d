/*
 * Search modes numbered from 0, so All is the default.
 */
namespace Quavozo.K2.Model.Orders
{
    public class CollectionFreightCheck
    {
        public enum SearchMode
        {
            All,
            CustomerCode,
            CustomerName,
        }
    }
}
