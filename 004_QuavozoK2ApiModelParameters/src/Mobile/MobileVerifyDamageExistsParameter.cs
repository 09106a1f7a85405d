/*
 * Holds OFF_Id and DAM_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileVerifyDamageExistsParameter
{
    public int OFF_Id { get; set; }
    public int DAM_Id { get; set; }
}
}
