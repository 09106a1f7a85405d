/*
 * Parameter classes for the same ICS_Id-keyed settings in a second form. Save here sends ICS_Name
 * and ICS_Descr as fields instead of a model object. The export link uses IEC_ICS_Id and
 * IEC_IES_Id with a Checked flag.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.Invoices.Exports
{
    public class InvoiceExportSettingSaveParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }

        /// <summary>
        /// Unset strings are null, so a save without a name or description sends null for them.
        /// </summary>
        public string ICS_Name { get; set; }

        public string ICS_Descr { get; set; }
    }

    public class InvoiceExportSettingSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }

        public bool ICS_Active { get; set; }
    }

    public class InvoiceExportSettingCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    public class InvoiceExportSettingDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    public class InvoiceExportSettingGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    public class InvoiceExportSettingGetAllParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// ShowInactive is phrased the other way round from the ActiveOnly flags in the sibling
        /// files; it defaults to false.
        /// </summary>
        public bool ShowInactive { get; set; }
    }

    public class InvoiceExportSettingGetAllSingleParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    public class InvoiceExportSettingGetExportsDsParameter
    {
        public int OFF_Id { get; set; }

        public int ICS_Id { get; set; }
    }

    /// <summary>
    /// Same pairing as the collection-setting SaveExport class, but the ids use the IEC_ prefix;
    /// those names have to be set exactly as written.
    /// </summary>
    public class InvoiceExportSettingSaveExportDsParameter
    {
        public int OFF_Id { get; set; }

        public int IEC_ICS_Id { get; set; }

        public int IEC_IES_Id { get; set; }

        public bool Checked { get; set; }
    }
}
