namespace Quavozo.K2.Common.CacheItems.Implementation
{
    /// <summary>
    /// The filtered list behind a ListCollectionViewEx, holding the id selected in it.
    /// </summary>
    public interface ISelectedId
    {
        int SelectdId { get; set; }
    }
}
