/*
 * Holds OFF_Id and PPD_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeletePackagePODParameter
    {
        public int OFF_Id { get; set; }
        public int PPD_Id { get; set; }
    }
}
