/*
 * Holds OFF_Id and DLC_Id as ints with a DLC_Name string, which stays null, not empty, if unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryLifeCycleSetNameParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DLC_Id { get; set; }
		public string DLC_Name { get; set; }
        #endregion
    }
}
