/*
 * Holds five settable ints, OFF_Id, SHI_Id, OFF_Id_Resource, EMP_Id and VHC_Id, each 0 until
 * assigned, with no checks between them.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverMessageRevokeShipmentxParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int OFF_Id_Resource { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
    }
}
