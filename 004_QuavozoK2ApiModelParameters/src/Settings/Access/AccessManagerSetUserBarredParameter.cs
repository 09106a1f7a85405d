/*
 * Carries OFF_Id, USR_Id and USR_Barred; a fresh instance reads 0, 0 and false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerSetUserBarredParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public bool USR_Barred { get; set; }
    }
}
