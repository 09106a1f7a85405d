/*
 * Holds OFF_Id with a DLC_Id_From and DLC_Id_To pair, three separate ints that each read 0 when
 * never assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryLifeCycleInsertDeliveryStatusInformationRootParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DLC_Id_From { get; set; }
		public int DLC_Id_To { get; set; }
        #endregion
    }
}
