/*
 * Wraps one Quavozo.K2.Model.PrintRequest in prq and holds no separate OFF_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalSavePrintRequestParameter
    {
        public Quavozo.K2.Model.PrintRequest prq { get; set; }
    }
}
