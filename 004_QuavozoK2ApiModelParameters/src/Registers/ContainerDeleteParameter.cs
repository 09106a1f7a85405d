/*
 * Holds the same OFF_Id and CON_Id pair as the container check-delete request.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers
{
    public class ContainerDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int CON_Id { get; set; }
    }
}
