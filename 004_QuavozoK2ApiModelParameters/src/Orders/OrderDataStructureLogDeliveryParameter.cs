/*
 * Carries OFF_Id, DEL_Id, USR_Id, an optional DDL_Id, two DLO_ flags and a callingSource string.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
	public class OrderDataStructureLogDeliveryParameter
	{
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        /// <summary>
        /// Nullable, so it can be left null rather than set to 0.
        /// </summary>
        public int? DDL_Id { get; set; }
        public int USR_Id { get; set; }
        public bool DLO_OrderChanged { get; set; }
        public bool DLO_OrderViewed { get; set; }

        public string callingSource { get; set; }
    }
}
