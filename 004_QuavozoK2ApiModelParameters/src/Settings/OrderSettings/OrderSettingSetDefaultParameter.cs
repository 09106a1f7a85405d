/*
 * Unlike the other SetDefault parameters here, this one carries an explicit OSE_Default bool,
 * which is false unless set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.OrderSettings
{
    public class OrderSettingSetDefaultParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int OSE_Id { get; set; }
		public bool OSE_Default { get; set; }
        #endregion
    }
}
