/*
 * Holds OFF_Id and GDC_GIP_Id as settable integers; unset values are 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Gis
{
public class CacheClearDistancesForCoordinatePairsParameter
{
    public int OFF_Id { get; set; }
    public int GDC_GIP_Id { get; set; }
}
}
