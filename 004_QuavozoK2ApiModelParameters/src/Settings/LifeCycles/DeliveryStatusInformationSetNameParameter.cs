/*
 * Holds OFF_Id and DSI_Id as ints with a DSI_Name string, which stays null, not empty, if unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class DeliveryStatusInformationSetNameParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int DSI_Id { get; set; }
		public string DSI_Name { get; set; }
        #endregion
    }
}
