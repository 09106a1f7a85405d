/*
 * Carries OFF_Id, SWK_Id and the new SWK_Name string for renaming a window column.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnSetNameParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
        public string SWK_Name { get; set; }
    }
}
