/*
 * Numbers twenty price accounting types from Activity as 1 to SeatrainType as 20, each one above
 * the one before, so inserting a member shifts every later number.
 */
namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// 0 is no accounting type.
    /// </summary>
    public enum PAE_PriceAccountingType
    {
        Activity = 1,
        Vehicle,
        Vessel,
        Customer,
        ProductCategory,
        PickupFuel,
        Employee,
        Subcontractor,
        Container,
        PortalLine,
        Article,
        Extra,
        Scheme,
        Individual,
        Battelfleet,
        CostPlace,
        AddressPlace,
        ShipRegister,
        Route,
        SeatrainType,
    }
}
