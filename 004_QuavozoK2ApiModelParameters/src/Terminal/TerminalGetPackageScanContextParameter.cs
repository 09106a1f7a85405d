/*
 * Carries an OFF_Id and PSC_Id, the same pair as the order-by-package-scan request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetPackageScanContextParameter
    {
        public int OFF_Id { get; set; }
        public int PSC_Id { get; set; }
    }
}
