/*
 * Holds OFF_Id, DGP_Id and the two linked ids DGP_DGO_Id and DGP_PAC_Id, all plain integers
 * defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureSaveDangerousGoodsPackageParameter
    {
        public int OFF_Id { get; set; }
        public int DGP_Id { get; set; }
        public int DGP_DGO_Id { get; set; }
        public int DGP_PAC_Id { get; set; }
    }
}
