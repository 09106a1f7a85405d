/*
 * Holds OFF_Id, CUS_Id and PCA_Id as plain integers defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetPackageIdParameter
    {
        public int OFF_Id { get; set; }
        public int CUS_Id { get; set; }
        public int PCA_Id { get; set; }
    }
}
