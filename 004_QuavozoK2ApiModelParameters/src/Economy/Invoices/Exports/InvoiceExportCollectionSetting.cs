/*
 * Request parameters for the ICS_Id-keyed collection settings: setting a default, reading, saving,
 * linking exports, deleting and reordering. They hold values only. Saving a setting passes a whole
 * InvoiceExportCollectionSetting in mod. Linking an export to a setting is done one pair at a time
 * with a Checked flag.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices.Exports
{
    public class InvoiceExportCollectionSettingSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    public class InvoiceExportCollectionSettingGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    /// <summary>
    /// Fields are identical to GetSingle, so only the class type distinguishes the two requests.
    /// </summary>
    public class InvoiceExportCollectionSettingGetSingle2Parameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    public class InvoiceExportCollectionSettingSaveParameter
    {
        public InvoiceExportCollectionSetting mod { get; set; }
    }

    /// <summary>
    /// Adds or removes one ICS_Id–IES_Id pairing at a time; Checked defaults to false, so an unset
    /// flag sends false.
    /// </summary>
    public class InvoiceExportCollectionSettingSaveExportParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }

        public int IES_Id { get; set; }

        public bool Checked { get; set; }
    }

    public class InvoiceExportCollectionSettingGetExportsParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    /// <summary>
    /// CheckDelete and Delete share the same two ids; nothing here forces a check before a delete.
    /// </summary>
    public class InvoiceExportCollectionSettingCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    public class InvoiceExportCollectionSettingDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    public class InvoiceExportCollectionSettingChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }

        public bool Up { get; set; }
    }

    public class InvoiceExportCollectionSettingChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// falling is lowercase and false by default.
        /// </summary>
        public bool falling { get; set; }
    }
}
