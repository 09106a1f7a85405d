/*
 * Holds OFF_Id and WCA_Id as ints with a WCA_Active bool, which stays false unless it is
 * explicitly assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{
    public class WeightCalculationSetActiveParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int WCA_Id { get; set; }
		public bool WCA_Active { get; set; }
        #endregion
    }
}
