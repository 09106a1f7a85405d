/*
 * Holds OFF_Id and IPT_Id for the GetAllSingle user request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class UserGetAllSingleParameter
    {
        public int OFF_Id { get; set; }
        public int IPT_Id { get; set; }
    }
}
