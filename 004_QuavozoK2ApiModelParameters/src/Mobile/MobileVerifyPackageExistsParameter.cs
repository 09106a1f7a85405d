/*
 * Holds OFF_Id and PAC_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileVerifyPackageExistsParameter
{
    public int OFF_Id { get; set; }
    public int PAC_Id { get; set; }
}
}
