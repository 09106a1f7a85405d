/*
 * Carries an OFF_Id, a SUP_Id and a SearchText string, which is null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetDriversParameter
    {
        public int OFF_Id { get; set; }
        public int SUP_Id { get; set; }
        public string SearchText { get; set; }
    }
}
