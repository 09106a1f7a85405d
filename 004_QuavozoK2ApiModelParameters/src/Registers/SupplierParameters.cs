/*
 * Defines argument holders for supplier operations. Alongside the usual record classes keyed by
 * OFF_Id and SUP_Id, it has a set of classes whose names end in Old; the get-all one among them
 * searches by KeyWord, a SupplierSearchModes value and ShowInactive instead of activeOnly. It also
 * holds office-wide lookups that carry OFF_Id alone, plus three classes for listing employees and
 * connecting them to a supplier. All members are plain auto-properties with no validation.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class SupplierGetNewParameter {
        public int OFF_Id { get; set; }

    }

    public class SupplierSetDefaultParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

    }

    public class SupplierSetActiveParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

        public bool SUP_Active { get; set; }
    }

    public class SupplierCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }
    }

    public class SupplierDeleteParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }
    }

    public class SupplierChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

        public bool Up { get; set; }
    }

    public class SupplierChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class SupplierSearchParameter {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }

    }

    public class SupplierGetSingleParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

    }

    public class SupplierSaveParameter {
        /// <summary>
        /// Holds the whole Supplier object and is null until assigned.
        /// </summary>
        public Quavozo.K2.Model.Supplier mod { get; set; }

    }

    public class SupplierGetAllForExcelExportParameter {
        public int OFF_Id { get; set; }

    }

    public class SupplierCheckSupplierCodeInUseParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

        /// <summary>
        /// Paired with SUP_Id in the same class; the string is null when unset.
        /// </summary>
        public string SUP_Code { get; set; }
    }

    public class SupplierGetAllOldParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// A free-text string that is null when unset.
        /// </summary>
        public string KeyWord { get; set; }

        /// <summary>
        /// An enum value, so when unassigned it holds the enum's zero value rather than null.
        /// </summary>
        public Quavozo.K2.Model.Registers.Supplier.SupplierSearchModes SearchType { get; set; }

        /// <summary>
        /// Named ShowInactive here, while SupplierSearchParameter uses activeOnly; both default to
        /// false.
        /// </summary>
        public bool ShowInactive { get; set; }
    }

    public class SupplierGetSingleOldParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }
    }

    /// <summary>
    /// Same three members as SupplierSetActiveParameter above; only the class name differs.
    /// </summary>
    public class SupplierSetActiveOldParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

        public bool SUP_Active { get; set; }
    }

    public class SupplierGetAllSingleOldParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }
    }

    public class SupplierCheckDeleteOldParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }
    }

    public class SupplierDeleteOldParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }
    }

    /// <summary>
    /// This class and the next six each hold only OFF_Id.
    /// </summary>
    public class SupplierGetOfficeSettingsParameter {
        public int OFF_Id { get; set; }

    }

    public class SupplierGetAllFuelExtraGroupsParameter {
        public int OFF_Id { get; set; }

    }

    public class SupplierGetAllSupplierBillIntervalsParameter {
        public int OFF_Id { get; set; }

    }

    public class SupplierGetAllResourceResourcePricingsParameter {
        public int OFF_Id { get; set; }

    }

    public class SupplierGetPaymentConditionsParameter {
        public int OFF_Id { get; set; }

    }

    public class SupplierGetInternetOrderSettingsParameter {
        public int OFF_Id { get; set; }

    }

    public class SupplierGetResourcePriceAccessParameter {
        public int OFF_Id { get; set; }

    }

    /// <summary>
    /// Pairs SUP_Id with search inputs: free text, an EmployeeSearchModes value and a ShowInactive
    /// flag. SearchText is null when unset.
    /// </summary>
    public class SupplierGetAllEmployeesParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

        public string SearchText { get; set; }

        public Quavozo.K2.Model.Registers.Employees.Employee.EmployeeSearchModes SearchMode { get; set; }

        public bool ShowInactive { get; set; }
    }

    public class SupplierSaveEmployeesConnectedParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

        public int EMP_Id { get; set; }

        /// <summary>
        /// A single bool per instance, so each instance carries the state for one SUP_Id and EMP_Id
        /// pair only.
        /// </summary>
        public bool Connected { get; set; }
    }

    /// <summary>
    /// Holds just the office and supplier ids, without the search fields of
    /// SupplierGetAllEmployeesParameter.
    /// </summary>
    public class SupplierGetAllEmployeesForSupplierParameter {
        public int OFF_Id { get; set; }

        public int SUP_Id { get; set; }

    }

}
