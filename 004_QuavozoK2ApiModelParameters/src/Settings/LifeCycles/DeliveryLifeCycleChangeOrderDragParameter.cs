/*
 * Holds OFF_Id plus two separate ints, MoveDLC_Id and TargetDLC_Id; any of the three reads 0 when
 * unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryLifeCycleChangeOrderDragParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int MoveDLC_Id { get; set; }
		public int TargetDLC_Id { get; set; }
        #endregion
    }
}
