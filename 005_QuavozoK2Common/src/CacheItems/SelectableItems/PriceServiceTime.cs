namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    /// <summary>
    /// The order in which a service type's service times are listed.
    /// </summary>
    public static class PriceServiceTime
    {
        /// <summary>
        /// By their order, then by id.
        /// </summary>
        public static int ComparePriceServiceTimeModels(PriceServiceTimeServiceType a, PriceServiceTimeServiceType b)
        {
            int order = a.Order.CompareTo(b.Order);
            return order != 0 ? order : a.Id.CompareTo(b.Id);
        }
    }
}
