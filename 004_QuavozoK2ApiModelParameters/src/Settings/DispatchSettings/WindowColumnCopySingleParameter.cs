/*
 * Carries OFF_Id with SWK_Id and SWW_Id for copying a single window column.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnCopySingleParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
        public int SWW_Id { get; set; }
    }
}
