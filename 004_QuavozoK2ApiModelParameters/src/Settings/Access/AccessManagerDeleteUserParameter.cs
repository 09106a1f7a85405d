/*
 * Carries OFF_Id and USR_Id as two settable ints, with no checks applied.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerDeleteUserParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
