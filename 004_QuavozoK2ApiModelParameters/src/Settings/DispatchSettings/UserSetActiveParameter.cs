/*
 * Carries OFF_Id, ITE_Id and the ITE_Active flag for setting a user active.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int ITE_Id { get; set; }
        public bool ITE_Active { get; set; }
    }
}
