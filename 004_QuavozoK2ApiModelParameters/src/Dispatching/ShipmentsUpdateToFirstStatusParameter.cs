/*
 * Carries OFF_Id, SHI_Id, an optional USR_Id, a keepResource flag defaulting to false and a
 * nullable push flag.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsUpdateToFirstStatusParameter
    {
        public int OFF_Id { get; set; }
        public int SHI_Id { get; set; }
        public int USR_Id { get; set; } // optional
        public bool keepResource { get; set; }
        public bool? sendPushMessage { get; set; }
    }
}
