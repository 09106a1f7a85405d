
/*
 * Holds OFF_Id and the SHI_Id whose packages are listed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    public class ProofOfDeliveryGetPackagesParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
