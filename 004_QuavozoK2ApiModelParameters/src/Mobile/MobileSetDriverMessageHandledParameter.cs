/*
 * Holds OFF_Id and DME_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileSetDriverMessageHandledParameter
{
    public int OFF_Id { get; set; }
    public int DME_Id { get; set; }
}
}
