/*
 * Holds OFF_Id and Idetc as the whole input for saving a user.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserSaveParameter
    {
        public int OFF_Id { get; set; }
        public int Idetc { get; set; }
    }
}
