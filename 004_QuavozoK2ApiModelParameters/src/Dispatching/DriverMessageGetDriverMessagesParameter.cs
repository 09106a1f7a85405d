/*
 * Holds OFF_Id and a DME_Status int; both default to 0 when not set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DriverMessageGetDriverMessagesParameter
    {
        public int OFF_Id { get; set; }
        public int DME_Status { get; set; }
    }
}
