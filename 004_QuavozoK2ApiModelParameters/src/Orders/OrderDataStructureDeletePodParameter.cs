/*
 * Holds OFF_Id and POD_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderDataStructureDeletePodParameter
    {
        public int OFF_Id { get; set; }
        public int POD_Id { get; set; }
    }
}
