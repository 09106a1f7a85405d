/*
 * Carries OFF_Id, a TimeoutMin count and one flag; unset values read 0 or false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class ShipmentsGetTimedOutParameter
    {
        public int OFF_Id { get; set; }
        public int TimeoutMin { get; set; }
        public bool affectOnlyLoggedOnResources { get; set; }
    }
}
