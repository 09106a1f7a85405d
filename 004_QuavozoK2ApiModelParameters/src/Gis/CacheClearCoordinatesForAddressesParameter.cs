/*
 * Holds OFF_Id and GLO_GIP_Id as settable integers; unset values are 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Gis
{
public class CacheClearCoordinatesForAddressesParameter
{
    public int OFF_Id { get; set; }
    public int GLO_GIP_Id { get; set; }
}
}
