/*
 * Search mode for export settings; Name is 1, so 0 matches nothing.
 */
namespace Quavozo.K2.Model.Economy.Invoices.Exports
{
    public class InvoiceExportSetting
    {
        public enum InvoiceExportSettingsSearchMode
        {
            Name = 1,
        }
    }
}
