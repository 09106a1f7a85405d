/*
 * Carries OFF_Id, CON_Id and a CON_Active flag, which is false unless a caller sets it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ContainerSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int CON_Id { get; set; }
        public bool CON_Active { get; set; }
    }
}
