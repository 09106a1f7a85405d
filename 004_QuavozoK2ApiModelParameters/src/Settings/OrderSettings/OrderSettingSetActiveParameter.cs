/*
 * Holds OFF_Id and OSE_Id as ints with an OSE_Active bool, which stays false unless it is set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingSetActiveParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int OSE_Id { get; set; }
		public bool OSE_Active { get; set; }
        #endregion
    }
}
