/*
 * Carries OFF_Id and DEL_Id_Consignment as plain ints, nothing more.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsRemoveAllFromConsignmentParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id_Consignment { get; set; }
    }
}
