/*
 * Holds OFF_Id, itemId and an up flag; up is false unless it is set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{
    public class WeightCalculationChangeOrderParameter
    {
        public int OFF_Id { get; set; }
		public int itemId { get; set; }
		public bool up { get; set; }
    }
}
