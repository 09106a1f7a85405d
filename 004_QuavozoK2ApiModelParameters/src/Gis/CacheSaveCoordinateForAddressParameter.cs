/*
 * Carries a full address plus its latitude and longitude. It adds GLO_APA_Id and the two decimal
 * coordinates to the fields of CacheGetCoordinateForAddressParameter. Unset strings are null and
 * unset numbers are 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Gis
{
public class CacheSaveCoordinateForAddressParameter
{
    public int OFF_Id { get; set; }
    public int GLO_GIP_Id { get; set; }
    public int GLO_APA_Id { get; set; }
    public string GLO_Street { get; set; }
    public string GLO_StreetNo { get; set; }
    public string GLO_ZipCode { get; set; }
    public string GLO_City { get; set; }
    public string GLO_State { get; set; }
    public string GLO_Country { get; set; }
    public decimal GLO_Latitude { get; set; }
    public decimal GLO_Longitude { get; set; }
}
}
