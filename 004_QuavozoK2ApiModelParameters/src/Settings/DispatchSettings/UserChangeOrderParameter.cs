/*
 * Carries OFF_Id, ITE_Id and the up flag for changing a user's order.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int ITE_Id { get; set; }
        public bool up { get; set; }
    }
}
