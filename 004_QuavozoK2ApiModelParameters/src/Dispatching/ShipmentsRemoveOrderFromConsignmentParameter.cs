/*
 * Carries OFF_Id, DEL_Id and DEL_Id_Consignment; all three default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsRemoveOrderFromConsignmentParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int DEL_Id_Consignment { get; set; }
    }
}
