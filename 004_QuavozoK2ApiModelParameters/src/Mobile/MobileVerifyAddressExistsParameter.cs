/*
 * Holds OFF_Id and ADR_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileVerifyAddressExistsParameter
{
    public int OFF_Id { get; set; }
    public int ADR_Id { get; set; }
}
}
