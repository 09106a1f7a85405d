/*
 * Carries OFF_Id, HUB_Id and a PAC_PackageId string that defaults to null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class TerminalSearchDepartingPackageIdParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
        public string PAC_PackageId { get; set; }
    }
}
