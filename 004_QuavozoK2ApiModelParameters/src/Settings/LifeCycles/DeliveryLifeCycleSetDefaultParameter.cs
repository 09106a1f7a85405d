/*
 * Holds the OFF_Id and DLC_Id pair as plain ints; either reads 0 when never assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryLifeCycleSetDefaultParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DLC_Id { get; set; }
        #endregion
    }
}
