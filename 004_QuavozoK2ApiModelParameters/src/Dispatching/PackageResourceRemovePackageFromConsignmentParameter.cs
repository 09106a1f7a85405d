/*
 * Matches PackageResourceAddPackageToConsignmentScanParameter member for member, but names the
 * delivery id DEL_Id_Consignment. OFF_Id_Resource is again typed object, so it can be null or any
 * boxed value.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class PackageResourceRemovePackageFromConsignmentParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id_Consignment { get; set; }
        public int PAC_Id { get; set; }
        public int HUB_Id { get; set; }
        public int USR_Id { get; set; }
        public object OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
    }
}
