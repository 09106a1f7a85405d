/*
 * Holds OFF_Id and a second int named nouse; both read 0 when never assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryLifeCycleGetAllParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int nouse { get; set; }
        #endregion
    }
}
