/*
 * Holds the OFF_Id and WCA_Id pair as plain ints; either one reads 0 when never assigned.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;
namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{
    public class WeightCalculationCheckDeleteParameter
    {
        #region required
        public int OFF_Id { get; set; }
		public int WCA_Id { get; set; }
        #endregion
    }
}
