/*
 * Holds OFF_Id and ITE_Id as the input for a user delete check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int ITE_Id { get; set; }
    }
}
