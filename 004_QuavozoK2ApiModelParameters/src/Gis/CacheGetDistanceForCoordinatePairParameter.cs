/*
 * Carries OFF_Id, GDC_Id, GDC_GIP_Id and a from/to coordinate pair as decimals. There is no
 * behavior, and unset numbers are 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Gis
{
public class CacheGetDistanceForCoordinatePairParameter
{
    public int OFF_Id { get; set; }
    public int GDC_Id { get; set; }
    public int GDC_GIP_Id { get; set; }
    public decimal GDC_LatitudeFrom { get; set; }
    public decimal GDC_LongitudeFrom { get; set; }
    public decimal GDC_LatitudeTo { get; set; }
    public decimal GDC_LongitudeTo { get; set; }
}
}
