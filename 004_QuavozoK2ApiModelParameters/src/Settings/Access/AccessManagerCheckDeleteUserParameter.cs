/*
 * Pairs OFF_Id with USR_Id, both plain ints that start at 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerCheckDeleteUserParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
