/*
 * Carries OFF_Id, SHI_Id, an optional USR_Id and a push flag that may be null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsSetStatusToPreviousParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int USR_Id { get; set; } // optional
        public bool? sendPushMessage { get; set; }
    }
}
