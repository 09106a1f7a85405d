/*
 * Holds OFF_Id and SAS_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileGetShipmentAssignmentParameter
{
    public int OFF_Id { get; set; }
    public int SAS_Id { get; set; }
}
}
