/*
 * Holds OFF_Id, SCA_Id and a nullable PAS_Id that may stay null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentChangeSetHandledParameter
    {
        public int OFF_Id { get; set; }
        public int SCA_Id { get; set; }
        public int? PAS_Id { get; set; }
    }
}
