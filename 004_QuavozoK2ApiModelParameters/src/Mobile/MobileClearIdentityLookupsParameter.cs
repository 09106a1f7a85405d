/*
 * Holds OFF_Id and ACD_Id as settable integers, with no logic.
 */
namespace Quavozo.K2.Api.Model.Parameters.Mobile
{
public class MobileClearIdentityLookupsParameter
{
    public int OFF_Id { get; set; }
    public int ACD_Id { get; set; }
}
}
