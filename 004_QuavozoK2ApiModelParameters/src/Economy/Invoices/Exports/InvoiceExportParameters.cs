/*
 * Plain property bags for the export collection setting calls, scoped by OFF_Id and optionally an
 * ICS_Id, with no constructors, logic or checks.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices.Exports
{
    public class InvoiceExportCollectionSettingGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class InvoiceExportCollectionSettingSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// When activeOnly is not set it stays false, the default for bool.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    public class InvoiceExportCollectionSettingSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }

        public bool isActive { get; set; }
    }
}
