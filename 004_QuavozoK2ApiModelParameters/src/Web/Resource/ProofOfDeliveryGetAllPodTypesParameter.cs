
/*
 * Holds only OFF_Id, the sole input for listing proof of delivery types.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    public class ProofOfDeliveryGetAllPodTypesParameter
    {
        public int OFF_Id { get; set; }
    }
}
