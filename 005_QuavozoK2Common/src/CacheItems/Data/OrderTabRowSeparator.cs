/*
 * Saves a new tab row height after a splitter drag by updating the cached row and then storing the
 * height through OrderSetting.
 */
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.ServerProxy.Settings.OrderSettings;

namespace Quavozo.K2.Common.CacheItems.Data
{
    public class OrderTabRowSeparator : SplitterResizeAction
    {
        public OrderTabRow OrderTabRow { get; set; }

        public OrderTabRowSeparator(OrderTabRow orderTabRow)
        {
            OrderTabRow = orderTabRow;
        }

        public override void SaveSize(int size)
        {
            // This uses the same guard as the width case: if there is no row, the size is 0 or
            // less, or the height is unchanged, nothing is written.
            if (OrderTabRow != null && size > 0 && OrderTabRow.OTR_Height != size)
            {
                var setting = new OrderSetting();

                OrderTabRow.OTR_Height = size;

                setting.SaveOrderTabRowHeight(OrderTabRow.OFF_Id, OrderTabRow.OTR_Id, size);
            }
        }
    }
}
