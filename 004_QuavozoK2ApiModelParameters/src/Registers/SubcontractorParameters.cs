/*
 * Defines argument holders for subcontractor operations. The usual record operations name one
 * subcontractor by SCO_Id next to OFF_Id, and the code and ledger-number checks pair SCO_Id with
 * the string being tested. A long run of classes carries OFF_Id alone for office-wide lookups such
 * as hubs, pricings, bill intervals and settings. Delivery options are addressed by SDO_Id, with
 * SDO_DEO_Id and SDO_SCO_Id added when one is saved. Every member is a plain auto-property, so
 * unset values read 0, false or null.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class SubcontractorGetNewParameter {
        public int OFF_Id { get; set; }

    }

    public class SubcontractorSetActiveParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }

        public bool SCO_Active { get; set; }
    }

    public class SubcontractorCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }
    }

    public class SubcontractorDeleteParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }
    }

    public class SubcontractorChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }

        public bool Up { get; set; }
    }

    public class SubcontractorChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class SubcontractorSearchParameter {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }

    }

    public class SubcontractorGetSingleParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }

    }

    public class SubcontractorSaveParameter {
        /// <summary>
        /// Holds the whole Subcontractor object rather than ids, and it is null until assigned.
        /// </summary>
        public Quavozo.K2.Model.Subcontractor mod { get; set; }

    }

    /// <summary>
    /// Holds only OFF_Id, as do the next eight classes; they differ from one another by name alone.
    /// </summary>
    public class SubcontractorGetAllHubsParameter {
        public int OFF_Id { get; set; }

    }

    /// <summary>
    /// Holds both the record id and the code string; SCO_Code is null and SCO_Id is 0 unless set.
    /// </summary>
    public class SubcontractorCheckSubcontractorCodeInUseParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }

        public string SCO_Code { get; set; }
    }

    /// <summary>
    /// Same shape as the code check above, with SCO_LedgerNumber as the string field.
    /// </summary>
    public class SubcontractorCheckSubcontractorLedgerNumberInUseParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }

        public string SCO_LedgerNumber { get; set; }
    }

    public class SubcontractorGetAllResourcePricingsParameter {
        public int OFF_Id { get; set; }

    }

    public class SubcontractorGetAllSupplierBillIntervalsParameter {
        public int OFF_Id { get; set; }

    }

    public class SubcontractorGetPaymentConditionsParameter {
        public int OFF_Id { get; set; }

    }

    public class SubcontractorGetAllFuelExtraGroupsParameter {
        public int OFF_Id { get; set; }

    }

    public class SubcontractorGetOfficeSettingsParameter {
        public int OFF_Id { get; set; }

    }

    public class SubcontractorGetInternetOrderSettingsParameter {
        public int OFF_Id { get; set; }

    }

    public class SubcontractorGetAllForExcelExportParameter {
        public int OFF_Id { get; set; }

    }

    public class SubcontractorGetResourcePriceAccessParameter {
        public int OFF_Id { get; set; }

    }

    /// <summary>
    /// Unlike the office-wide classes above it, this one also names one subcontractor by SCO_Id.
    /// </summary>
    public class SubcontractorGetDeliveryOptionsParameter {
        public int OFF_Id { get; set; }

        public int SCO_Id { get; set; }

    }

    public class SubcontractorSaveDeliveryOptionParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// All three ids in this class are plain ints that default to 0, so an entry that was never
        /// given an SDO_Id reads 0.
        /// </summary>
        public int SDO_Id { get; set; }

        public int SDO_DEO_Id { get; set; }

        public int SDO_SCO_Id { get; set; }
    }

    /// <summary>
    /// Needs only the office and the SDO_Id, without the other two SDO_ ids used when saving.
    /// </summary>
    public class SubcontractorDeleteDeliveryOptionParameter {
        public int OFF_Id { get; set; }

        public int SDO_Id { get; set; }
    }

    /// <summary>
    /// Holds only OFF_Id, like the office-wide classes above.
    /// </summary>
    public class SubcontractorGetSubcontractorLookUpForImportServiceParameter {
        public int OFF_Id { get; set; }

    }

}
