/*
 * Request objects for missing or trashing a delivery, each carrying OFF_Id, DEL_Id and USR_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class TrashMissDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int USR_Id { get; set; }
        /// <summary>
        /// DEL_MissedFactor is a nullable decimal, so a caller may leave it out entirely.
        /// </summary>
        public decimal? DEL_MissedFactor { get; set; }
    }
    public class TrashTrashDeliveryParameter
    {
        public int OFF_Id { get; set; }
        public int DEL_Id { get; set; }
        public int DEL_DEL_Id_Combination { get; set; }
        public int USR_Id { get; set; }
        /// <summary>
        /// ApplyFee is false unless the caller sets it.
        /// </summary>
        public bool ApplyFee { get; set; }
    }
}
