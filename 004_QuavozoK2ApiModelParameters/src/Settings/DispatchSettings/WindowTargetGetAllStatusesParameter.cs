/*
 * Wraps only an OFF_Id, which is zero until the caller assigns it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowTargetGetAllStatusesParameter
    {
        public int OFF_Id { get; set; }
    }
}
