/*
 * Carries OFF_Id, TCG_Id and TCG_Active; an unset TCG_Active sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TripCostGroupSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TCG_Id { get; set; }
        public bool TCG_Active { get; set; }
    }
}
