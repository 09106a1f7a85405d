/*
 * Holds an OFF_Id and ItemId pair as two settable ints; either reads 0 if never assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryLifeCycleChangeOrderAlphaParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int ItemId { get; set; }
        #endregion
    }
}
