namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for supplier bill export collection settings of one office. It takes a single
    /// nullable id rather than a list.
    /// </summary>
    public class CacheGetSupplierBillExportCollectionSettingsxParameter
    {
        /// <summary>
        /// Office Id.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// Supplier Bill Export Collection SettingsIds.
        /// </summary>
        public int? SCS_Id { get; set; }
    }
}
