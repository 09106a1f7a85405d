/*
 * Enumerations for address handling: where an address goes (Destination), which parts it has
 * (Element), which country layout applies (Format) and which input check a field gets
 * (Validation). They hold named integer values only, with no logic.
 */
namespace Quavozo.Utility.AddressFormats
{
    public enum Destination
    {
        Regular = 0,
        Order = 1,
        Text = 2,
        InternetOrder = 3
    }
    /// <summary>
    /// Numbering starts at 1; None (0) marks no element.
    /// </summary>
    public enum Element
    {
        None = 0,
        AddrLine1 = 1,
        Company = 2,
        Street = 3,
        StreetNo = 4,
        ZipCode = 5,
        City = 6,
        State = 7,
        Country = 8,
        CustomerCode = 9,
        GeoZone = 10,
        PriceZone = 11,
        EntreCode = 12,
        Phone = 13,
        CustomerNumber = 14,
        /// <summary>
        /// AddrLine2 and AddrLine3 follow CustomerNumber, so numeric order does not match the order
        /// of lines in an address.
        /// </summary>
        AddrLine2 = 15,
        AddrLine3 = 16
    }
    public enum Format
    {
        /// <summary>
        /// Format has no zero member, so a default-initialized Format value (0) matches none of
        /// these names.
        /// </summary>
        Argentina = 1,
        Australia = 2,
        Austria = 3,
        Belgium = 4,
        Brazil = 5,
        Canada = 6,
        China = 7,
        Denmark = 8,
        Estonia = 9,
        Finland = 10,
        France = 11,
        Germany = 12,
        India = 13,
        Israel = 14,
        Italy = 15,
        Japan = 16,
        Korea = 17,
        Mexico = 18,
        Poland = 19,
        Portugal = 20,
        SaudiArabia = 21,
        SouthAfrica = 22,
        Spain = 23,
        Sweden = 24,
        Taiwan = 25,
        UK = 26,
        USA = 27,
        Venezuela = 28,
    }
    public enum Validation
    {
        None = 0,
        /// <summary>
        /// Values after None are implicit, from Empty = 1 to ZipCodeFormatEmpty = 8. Inserting a
        /// member mid-list shifts every later value.
        /// </summary>
        Empty,
        EmailAddress,
        ComboBoxItemSelected,
        Numeric,
        ZipCodeFormat,
        EmptyNumeric,
        ComboBoxItemSelectedAndIdNotZero,
        ZipCodeFormatEmpty
    }
}
