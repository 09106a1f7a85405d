/*
 * Holds int ids such as DEL_Id, PAC_Id, HUB_Id and USR_Id. OFF_Id_Resource is typed object rather
 * than int, so it may hold null or any boxed value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class PackageResourceAddPackageToConsignmentScanParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int PAC_Id { get; set; }
        public int HUB_Id { get; set; }
        public int USR_Id { get; set; }
        public object OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
    }
}
