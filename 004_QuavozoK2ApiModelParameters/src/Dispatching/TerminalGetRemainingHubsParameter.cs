/*
 * Carries OFF_Id, DEL_Id and HUB_Id; all three are plain ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class TerminalGetRemainingHubsParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int HUB_Id { get; set; }
    }
}
