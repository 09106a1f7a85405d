/*
 * Carries only an OFF_Id, which reads 0 when left unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetMasterResourceTypeParameter
    {
        public int OFF_Id { get; set; }
    }
}
