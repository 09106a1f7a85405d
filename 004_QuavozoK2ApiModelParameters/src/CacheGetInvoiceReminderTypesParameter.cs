namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for cached invoice reminder types of one office. The single id is nullable and
    /// starts unset.
    /// </summary>
    public class CacheGetInvoiceReminderTypesParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// InvoiceReminderTypes Ids.
        /// </summary>
        public int? IRT_Id { get; set; }
    }
    
}
