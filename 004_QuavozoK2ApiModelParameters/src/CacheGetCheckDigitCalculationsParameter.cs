namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached check digit calculations of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetCheckDigitCalculationsParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CheckDigitCalculations Ids.
        /// </summary>
        public int? CDC_Id { get; set; }
    }
}
