/*
 * Carries an OFF_Id and DEL_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetCustomerPODRequirementsParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
