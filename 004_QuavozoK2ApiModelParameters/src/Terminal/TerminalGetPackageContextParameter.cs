/*
 * Carries an OFF_Id with a DEL_Id and a PAC_Id; all three default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetPackageContextParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int PAC_Id { get; set; }
    }
}
