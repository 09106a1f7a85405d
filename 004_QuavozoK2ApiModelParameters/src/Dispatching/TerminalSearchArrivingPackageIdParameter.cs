/*
 * Carries OFF_Id, HUB_Id, a PAC_PackageId string and an IncludeAlreadyDelivered flag that defaults
 * to false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class TerminalSearchArrivingPackageIdParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public string PAC_PackageId { get; set; }
        public bool IncludeAlreadyDelivered { get; set; }
    }
}
