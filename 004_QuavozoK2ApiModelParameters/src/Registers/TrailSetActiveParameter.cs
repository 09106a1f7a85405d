/*
 * Carries OFF_Id, TRA_Id and TRA_Active; an unset TRA_Active sends false, not true.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class TrailSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int TRA_Id { get; set; }
        public bool TRA_Active { get; set; }
    }
}
