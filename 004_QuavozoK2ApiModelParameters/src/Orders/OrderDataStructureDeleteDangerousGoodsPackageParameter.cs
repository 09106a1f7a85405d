/*
 * Holds OFF_Id and DGP_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeleteDangerousGoodsPackageParameter
    {
        public int OFF_Id { get; set; }
        public int DGP_Id { get; set; }
    }
}
