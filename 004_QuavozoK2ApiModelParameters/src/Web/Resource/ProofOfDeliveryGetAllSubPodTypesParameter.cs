
/*
 * Holds OFF_Id and the POT_Id whose sub types are listed.
 */
namespace Quavozo.K2.Api.Model.Parameters.Web.Resource
{
    public class ProofOfDeliveryGetAllSubPodTypesParameter
    {
        public int OFF_Id { get; set; }
        public int POT_Id { get; set; }
    }
}
