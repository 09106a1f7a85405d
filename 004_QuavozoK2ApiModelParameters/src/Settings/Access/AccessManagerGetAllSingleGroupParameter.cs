/*
 * Holds OFF_Id and UGR_Id, each 0 on a new instance.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.Access
{
    public class AccessManagerGetAllSingleGroupParameter
    {
        public int OFF_Id { get; set; }
        public int UGR_Id { get; set; }
    }
}
