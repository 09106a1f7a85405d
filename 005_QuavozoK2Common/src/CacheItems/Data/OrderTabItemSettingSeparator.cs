/*
 * Saves a new tab item width after a splitter drag by updating the cached setting and then storing
 * the width through OrderSetting.
 */
using Quavozo.K2.Common.CacheItems.DataItems;
using Quavozo.K2.ServerProxy.Settings.OrderSettings;

namespace Quavozo.K2.Common.CacheItems.Data
{
    public class OrderTabItemSettingSeparator : SplitterResizeAction
    {
        public OrderTabItemSetting OrderTabItemSetting { get; set; }

        public OrderTabItemSettingSeparator(OrderTabItemSetting orderTabItemSetting)
        {
            OrderTabItemSetting = orderTabItemSetting;
        }

        public override void SaveSize(int size)
        {
            // A missing setting, a size of 0 or less, or an unchanged width is skipped, so
            // repeated drags to the same size do not save again.
            if (OrderTabItemSetting != null && size > 0 && OrderTabItemSetting.ORS_Width != size)
            {
                var setting = new OrderSetting();

                OrderTabItemSetting.ORS_Width = size;

                setting.SaveOrderTabItemWidth(OrderTabItemSetting.OFF_Id, OrderTabItemSetting.ORS_Id, size);
            }
        }
    }
}
