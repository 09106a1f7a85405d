/*
 * Carries OFF_Id, SHI_Id, EMP_Id and VHC_Id as plain ints, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetRevokeConfirmedParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
    }
}
