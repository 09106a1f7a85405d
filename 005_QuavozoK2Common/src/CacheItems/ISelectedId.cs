namespace Quavozo.K2.Common.CacheItems
{
    /// <summary>
    /// The filtered list behind a ListCollectionViewEx, holding the id selected in it.
    /// </summary>
    public interface ISelectedId
    {
        int SelectdId { get; set; }
    }
}
