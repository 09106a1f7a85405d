/*
 * Holds OFF_Id and WCA_Id as two settable ints that each default to 0 when unset.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{
    public class WeightCalculationDeleteParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int WCA_Id { get; set; }
        #endregion
    }
}
