namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// Used nullable; null means the accuracy is unknown.
    /// </summary>
    public enum APA_AddressPositionAccuracy
    {
        City = 1,
        ZipCode,
        Street,
        House,
        HouseNumber,
        Postcode,
    }
}
