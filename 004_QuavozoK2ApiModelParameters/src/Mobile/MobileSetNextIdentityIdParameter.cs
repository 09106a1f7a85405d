/*
 * Holds OFF_Id, ACD_Id and ACD_IdentityId as settable integers, 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileSetNextIdentityIdParameter
{
    public int OFF_Id { get; set; }
    public int ACD_Id { get; set; }
    public int ACD_IdentityId { get; set; }
}
}
