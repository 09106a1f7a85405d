namespace Quavozo.K2.Api.Model.Parameters.Settings.WeightCalculation
{
    /// <summary>
    /// Parameter for n//WeightCalculationGetNew
    /// </summary>
    public class WeightCalculationGetNewParameter
    {
        /// <summary>
        /// This is the only input for a new weight calculation.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//WeightCalculationSearch
    /// </summary>
    public class WeightCalculationSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is PascalCase "ActiveOnly", while the other Search parameters use "activeOnly".
        /// </summary>
        public bool ActiveOnly { get; set; }
    }
}
