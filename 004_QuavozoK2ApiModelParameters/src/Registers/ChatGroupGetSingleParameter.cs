/*
 * Carries an OFF_Id and CHG_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ChatGroupGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int CHG_Id { get; set; }
    }
}
