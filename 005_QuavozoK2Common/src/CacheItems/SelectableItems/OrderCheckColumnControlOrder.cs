/*
 * Column control variant whose cache queries use the Order check type instead of
 * OrderConsolidation.
 */
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class OrderCheckColumnControlOrder : OrderCheckColumnControl
    {
        protected override OCY_OrderCheckType OCY_Id => OCY_OrderCheckType.Order;
    }
}
