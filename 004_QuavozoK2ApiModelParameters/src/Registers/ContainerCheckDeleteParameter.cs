/*
 * Carries the OFF_Id and CON_Id pair; both are 0 until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ContainerCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CON_Id { get; set; }
    }
}
