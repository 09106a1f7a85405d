/*
 * Carries an OFF_Id and HUB_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetActiveTerminalPrintingPlacesParameter
    {
        public int OFF_Id { get; set; }
        public int HUB_Id { get; set; }
    }
}
