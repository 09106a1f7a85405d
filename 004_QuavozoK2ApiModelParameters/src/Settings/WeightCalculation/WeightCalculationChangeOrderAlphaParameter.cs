/*
 * Holds only OFF_Id and a falling flag; falling is false unless set.
 */
using Quavozo.K2.Server;
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{
    public class WeightCalculationChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
		public bool falling { get; set; }
    }
}
