/*
 * Defines argument holders for loose item type operations, each made only of auto-implemented
 * properties. Every class except the save class carries OFF_Id, and those acting on one record add
 * LIT_Id. The set-active, both change-order and search classes each add one bool, which reads
 * false when not assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class LooseItemTypeGetNewParameter {
        public int OFF_Id { get; set; }

    }

    public class LooseItemTypeSetDefaultParameter {
        public int OFF_Id { get; set; }

        public int LIT_Id { get; set; }

    }

    public class LooseItemTypeSetActiveParameter {
        public int OFF_Id { get; set; }

        public int LIT_Id { get; set; }

        public bool LIT_Active { get; set; }
    }

    public class LooseItemTypeCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int LIT_Id { get; set; }
    }

    public class LooseItemTypeDeleteParameter {
        public int OFF_Id { get; set; }

        public int LIT_Id { get; set; }
    }

    public class LooseItemTypeChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int LIT_Id { get; set; }

        public bool Up { get; set; }
    }

    public class LooseItemTypeChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class LooseItemTypeSearchParameter {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }

    }

    public class LooseItemTypeGetSingleParameter {
        public int OFF_Id { get; set; }

        public int LIT_Id { get; set; }

    }

    public class LooseItemTypeSaveParameter {
        /// <summary>
        /// The only class here without OFF_Id; it carries the whole LooseItemType object and is
        /// null until assigned.
        /// </summary>
        public Quavozo.K2.Model.LooseItemType mod { get; set; }

    }

}
