/*
 * Holds only OFF_Id and SHI_Id, both settable ints defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsGetSMSStatusParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
    }
}
