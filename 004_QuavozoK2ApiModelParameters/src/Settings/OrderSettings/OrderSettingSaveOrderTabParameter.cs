/*
 * Holds OFF_Id, OTA_Id and OTA_OSE_Id in the required region, with OTA_Name and OTA_Order outside
 * it; the name stays null if unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingSaveOrderTabParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int OTA_Id { get; set; }
		public int OTA_OSE_Id { get; set; }
        #endregion

		public string OTA_Name { get; set; }
		public int OTA_Order { get; set; }
		
    }
}
