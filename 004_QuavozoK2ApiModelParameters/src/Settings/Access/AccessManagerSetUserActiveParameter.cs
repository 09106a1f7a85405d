/*
 * Carries OFF_Id, USR_Id and USR_Active; when unset they read 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerSetUserActiveParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public bool USR_Active { get; set; }
    }
}
