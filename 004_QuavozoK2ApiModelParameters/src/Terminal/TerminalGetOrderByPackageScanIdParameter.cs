/*
 * Carries an OFF_Id and PSC_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetOrderByPackageScanIdParameter
    {
        public int OFF_Id { get; set; }
        public int PSC_Id { get; set; }
    }
}
