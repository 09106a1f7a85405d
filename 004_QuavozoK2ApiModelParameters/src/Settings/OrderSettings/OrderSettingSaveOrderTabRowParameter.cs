using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    /// <summary>
    /// Holds OFF_Id, OTR_Id and OTR_OTA_Id in the required region, with OTR_Row and OTR_Height
    /// outside it; both of those read 0 if unset.
    /// </summary>
    public class OrderSettingSaveOrderTabRowParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int OTR_Id { get; set; }
		public int OTR_OTA_Id { get; set; }
        #endregion

		public int OTR_Row { get; set; }
		public int OTR_Height { get; set; }
		
    }
}
