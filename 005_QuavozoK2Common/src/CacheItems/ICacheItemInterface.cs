using Quavozo.K2.Common.CacheItems.Implementation;

namespace Quavozo.K2.Common.CacheItems
{
    /// <summary>
    /// What the resource lookups read from a cached item of either cache implementation.
    /// </summary>
    public interface ICacheItemInterface
    {
        SelectableItem.Types Type { get; set; }
        int Id { get; set; }
        string Code { get; set; }
        string Name { get; set; }
        bool Active { get; set; }
    }
}
