/*
 * Base for splitter handlers that store a resized pane's size.
 */
namespace Quavozo.K2.Common.CacheItems.Data
{
    public abstract class SplitterResizeAction
    {
        public abstract void SaveSize(int size);
    }
}
