/*
 * Pairs OFF_Id with UGR_Id, both ints that default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerCheckDeleteGroupParameter
    {
        public int OFF_Id { get; set; }
        public int UGR_Id { get; set; }
    }
}
