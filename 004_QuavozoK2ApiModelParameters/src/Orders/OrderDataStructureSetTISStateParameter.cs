/*
 * Holds OFF_Id, DEL_Id and the DEL_TISState string, which is null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSetTISStateParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public string DEL_TISState { get; set; }
    }
}
