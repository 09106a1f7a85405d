/*
 * Holds only OFF_Id, ORS_Id and ORS_Width, a narrower set than the full ORS save, with each int
 * defaulting to 0.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingSaveOrderTabItemWidthParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int ORS_Id { get; set; }
		public int ORS_Width { get; set; }
        #endregion
    }
}
