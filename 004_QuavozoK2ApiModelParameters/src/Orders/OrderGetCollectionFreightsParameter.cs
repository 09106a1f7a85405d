/*
 * Holds OFF_Id and a DateFrom and DateTo pair; unset dates read as DateTime.MinValue.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetCollectionFreightsParameter
    {
        public int OFF_Id { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
    }
}
