/*
 * Carries an OFF_Id and CON_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ContainerSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int CON_Id { get; set; }
    }
}
