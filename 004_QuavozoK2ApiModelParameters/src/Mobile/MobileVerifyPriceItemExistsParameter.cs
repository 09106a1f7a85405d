/*
 * Holds OFF_Id and PIT_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileVerifyPriceItemExistsParameter
{
    public int OFF_Id { get; set; }
    public int PIT_Id { get; set; }
}
}
