/*
 * Carries an OFF_Id, USR_Id and PSY_Id; each is 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Terminal
{
    public class TerminalGetCurrentScanBatchesParameter
    {
        public int OFF_Id { get; set; }
        public int USR_Id { get; set; }
        public int PSY_Id { get; set; }
    }
}
