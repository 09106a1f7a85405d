/*
 * Holds OFF_Id and DLC_Id as ints with a DLC_Active bool, which stays false unless it is set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryLifeCycleSetActiveParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DLC_Id { get; set; }
		public bool DLC_Active { get; set; }
        #endregion
    }
}
