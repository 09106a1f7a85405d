/*
 * Holds OFF_Id plus the ORS_ values for one item: its id, its ORT and OTR ids, its width and its
 * order. All are ints defaulting to 0.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingSaveOrderTabItemParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int ORS_Id { get; set; }
		public int ORS_ORT_Id { get; set; }
		public int ORS_OTR_Id { get; set; }
		public int ORS_Width { get; set; }
		public int ORS_Order { get; set; }
        #endregion
    }
}
