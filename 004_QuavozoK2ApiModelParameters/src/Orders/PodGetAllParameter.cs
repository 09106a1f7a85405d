/*
 * Carries search inputs: OFF_Id, a Mode, four integer ids, free text, a date range, TimeLeft and
 * ShipmentIds held as one string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class PodGetAllParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// An enum from another namespace; when unset it takes the member whose underlying value is
        /// zero.
        /// </summary>
        public Quavozo.K2.Model.Orders.Pod.SearchMode Mode { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public int SCO_Id { get; set; }
        public int SUP_Id { get; set; }
        public string SearchString { get; set; }
        public System.DateTime DateFrom { get; set; }
        public System.DateTime DateTo { get; set; }
        public int TimeLeft { get; set; }
        public string ShipmentIds { get; set; }
    }
}
