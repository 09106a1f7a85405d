/*
 * Carries an OFF_Id and FBS_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetFreightBillScanContextParameter
    {
        public int OFF_Id { get; set; }
        public int FBS_Id { get; set; }
    }
}
