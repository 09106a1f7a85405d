/*
 * Holds OFF_Id and DGO_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDangerousGoodsParameter
    {
        public int OFF_Id { get; set; }
        public int DGO_Id { get; set; }
    }
}
