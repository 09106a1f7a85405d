/*
 * Holds OFF_Id and the ITE_Id of the user to make the default.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int ITE_Id { get; set; }
    }
}
