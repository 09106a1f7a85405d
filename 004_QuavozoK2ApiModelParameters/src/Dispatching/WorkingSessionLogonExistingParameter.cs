/*
 * Carries OFF_Id, WSE_Id, USR_Id and two nullable bool flags, each true, false, or null when not
 * given.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class WorkingSessionLogonExistingParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public int USR_Id { get; set; }
        public bool? ConnectByPrimaryResource { get; set; }
        public bool? ConnectBySecondaryResource { get; set; }
    }
}
