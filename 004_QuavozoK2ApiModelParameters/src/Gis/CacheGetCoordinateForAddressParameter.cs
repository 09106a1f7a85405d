/*
 * Bundles OFF_Id, GLO_GIP_Id and six address strings for street, number, zip code, city, state and
 * country. An unset part is null, and the type requires none of them.
 */
namespace Quavozo.K2.Api.Model.Parameters.Gis
{
public class CacheGetCoordinateForAddressParameter
{
    public int OFF_Id { get; set; }
    public int GLO_GIP_Id { get; set; }
    public string GLO_Street { get; set; }
    public string GLO_StreetNo { get; set; }
    public string GLO_ZipCode { get; set; }
    public string GLO_City { get; set; }
    public string GLO_State { get; set; }
    public string GLO_Country { get; set; }
}
}
