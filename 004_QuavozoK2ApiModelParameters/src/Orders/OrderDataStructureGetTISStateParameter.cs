/*
 * Holds OFF_Id and DEL_Id; OrderDataStructureSetTISStateParameter adds DEL_TISState to this same
 * pair.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureGetTISStateParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
    }
}
