/*
 * Holds three settable ints, OFF_Id, SWG_Id and USR_Id, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class DispatchV2GetSettingsDataParameter
    {
        public int OFF_Id { get; set; }
        public int SWG_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
