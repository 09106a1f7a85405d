/*
 * Holds only OFF_Id, OTR_Id and OTR_Height, a narrower set than the full OTR save, with each int
 * defaulting to 0.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingSaveOrderTabRowHeightParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int OTR_Id { get; set; }
		public int OTR_Height { get; set; }
        #endregion
    }
}
