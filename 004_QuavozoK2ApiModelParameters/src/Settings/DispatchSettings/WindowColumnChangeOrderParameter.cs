/*
 * Carries OFF_Id, one SWK_Id and the up flag to change a window column's order.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
        public bool up { get; set; }
    }
}
