/*
 * Holds OFF_Id and PAC_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeletePackageParameter
    {
        public int OFF_Id { get; set; }
        public int PAC_Id { get; set; }
    }
}
