/*
 * Carries OFF_Id and SHI_Id as plain ints, nothing more.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsRemoveFromConsignmentParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
