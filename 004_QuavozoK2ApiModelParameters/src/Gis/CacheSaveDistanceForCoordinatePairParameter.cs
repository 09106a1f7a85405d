/*
 * Repeats the fields of CacheGetDistanceForCoordinatePairParameter and adds GDC_Distance,
 * GDC_TollDistance and GDC_Time.
 */
namespace Quavozo.K2.Api.Model.Parameters.Gis
{
public class CacheSaveDistanceForCoordinatePairParameter
{
    public int OFF_Id { get; set; }
    public int GDC_Id { get; set; }
    public int GDC_GIP_Id { get; set; }
    public decimal GDC_LatitudeFrom { get; set; }
    public decimal GDC_LongitudeFrom { get; set; }
    public decimal GDC_LatitudeTo { get; set; }
    public decimal GDC_LongitudeTo { get; set; }
    public decimal GDC_Distance { get; set; }
    public decimal GDC_TollDistance { get; set; }
    /// <summary>
    /// GDC_Time is int?, so a pair can be stored without a time, while both distances default to 0.
    /// </summary>
    public int? GDC_Time { get; set; }
}
}
