namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// The member name is sent upper-cased to the order check search.
    /// </summary>
    public enum OCY_OrderCheckType
    {
        Order = 1,
        Shipment,
        PriceItem,
        PriceItemCost,
        Consignment,
        Consolidation,
        OrderConsolidation,
    }
}
