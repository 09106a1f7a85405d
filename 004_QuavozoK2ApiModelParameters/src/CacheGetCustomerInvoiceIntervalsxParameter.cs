namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached customer invoice intervals of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetCustomerInvoiceIntervalsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// CustomerInvoiceIntervals Ids.
        /// </summary>
        public int? CII_Id { get; set; }
    }
}
