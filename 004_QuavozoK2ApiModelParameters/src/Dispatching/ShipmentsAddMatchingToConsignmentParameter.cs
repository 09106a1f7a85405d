/*
 * Carries OFF_Id and two DEL_Id values, DEL_Id and DEL_Id_Consignment; all default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsAddMatchingToConsignmentParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int DEL_Id_Consignment { get; set; }
    }
}
