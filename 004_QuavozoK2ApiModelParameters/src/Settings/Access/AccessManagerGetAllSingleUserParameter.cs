/*
 * Holds OFF_Id and USR_Id, each 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerGetAllSingleUserParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
