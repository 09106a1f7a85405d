/*
 * Carries the arguments for the price expense type operations as plain mutable property bags, one
 * class per operation, with no logic, validation or shared base type. Each class has an implicit
 * public parameterless constructor and public setters, so a caller creates an instance and fills
 * the properties before passing it on. Any property left unset keeps its C# default: 0 for int,
 * false for Boolean and null for string. The System import is what lets the flags be written as
 * Boolean.
 */
using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy.PriceLists {

    public class PriceExpenseTypeSetNameParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
        public string PET_Name { get; set; }
    }

    /// <summary>
    /// SEL_Id_From and SEL_Id_To are independent ints, so nothing here stops them being equal or
    /// both 0.
    /// </summary>
    public class PriceExpenseTypeCopyRootParameter {
        public int OFF_Id { get; set; }
        public int SEL_Id_From { get; set; }
        public int SEL_Id_To { get; set; }
    }

    public class PriceExpenseTypeCopySingleParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
        public int SEL_Id_To { get; set; }
    }

    public class PriceExpenseTypeGetAllParameter {
        public int OFF_Id { get; set; }
        public int SEL_Id { get; set; }
    }

    public class PriceExpenseTypeGetAllSingleParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
    }

    /// <summary>
    /// An unset PET_Active reads as false, so an instance that never assigns it carries the same
    /// value as one set to false.
    /// </summary>
    public class PriceExpenseTypeSetActiveParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
        public Boolean PET_Active { get; set; }
    }

    public class PriceExpenseTypeSetDefaultParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
    }

    public class PriceExpenseTypeGetSingleParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
    }

    public class PriceExpenseTypeChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }
        public int ItemId { get; set; }
    }

    /// <summary>
    /// The direction is a single Boolean, so leaving up unset gives false rather than "no
    /// direction".
    /// </summary>
    public class PriceExpenseTypeChangeOrderParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
        public Boolean up { get; set; }
    }

    public class PriceExpenseTypeCheckDeleteParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
    }

    public class PriceExpenseTypeDeleteParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
    }

    public class PriceExpenseTypeGetDependentParameter {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Every id here is a plain int, so 0 is the only value an unset id can hold. PET_Name and
    /// PET_Descr stay null unless assigned.
    /// </summary>
    public class PriceExpenseTypeSaveParameter {
        public int OFF_Id { get; set; }
        public int PET_Id { get; set; }
        public int PET_SEL_Id { get; set; }
        public int PET_TAX_Id { get; set; }
        public int PET_CUR_Id { get; set; }
        public string PET_Name { get; set; }
        public string PET_Descr { get; set; }
    }

    /// <summary>
    /// PET_Id_Move and PET_Id_Target are separate ints that may be equal, and each reads 0 when
    /// omitted.
    /// </summary>
    public class PriceExpenseTypeChangeOrderDragParameter {
        public int OFF_Id { get; set; }
        public int PET_Id_Move { get; set; }
        public int PET_Id_Target { get; set; }
    }

}
