namespace Quavozo.K2.Api.Model.Parameters
{
    /// <summary>
    /// Request for supplier bill export settings of one office. It uses a single nullable id, and
    /// it stays null unless set.
    /// </summary>
    public class CacheGetSupplierBillExportSettingsParameter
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
