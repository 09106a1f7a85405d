/*
 * Defines argument holders for inter-company code operations as property-only classes with no
 * validation. Every class except the save class carries OFF_Id. The set-default, set-active,
 * check-delete, delete, change-order and get-single classes also name one record by ICC_Id, while
 * get-new, change-order-alpha and search hold OFF_Id plus at most one flag.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class InterCompanyCodeGetNewParameter {
        public int OFF_Id { get; set; }

    }

    public class InterCompanyCodeSetDefaultParameter {
        public int OFF_Id { get; set; }

        public int ICC_Id { get; set; }

    }

    public class InterCompanyCodeSetActiveParameter {
        public int OFF_Id { get; set; }

        public int ICC_Id { get; set; }

        public bool ICC_Active { get; set; }
    }

    public class InterCompanyCodeCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int ICC_Id { get; set; }
    }

    public class InterCompanyCodeDeleteParameter {
        public int OFF_Id { get; set; }

        public int ICC_Id { get; set; }
    }

    public class InterCompanyCodeChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int ICC_Id { get; set; }

        /// <summary>
        /// Unset, this bool is false, so a caller must assign it explicitly to get the true case.
        /// </summary>
        public bool Up { get; set; }
    }

    public class InterCompanyCodeChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class InterCompanyCodeSearchParameter {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }

    }

    public class InterCompanyCodeGetSingleParameter {
        public int OFF_Id { get; set; }

        public int ICC_Id { get; set; }

    }

    public class InterCompanyCodeSaveParameter {
        /// <summary>
        /// The only class here without its own OFF_Id; it holds the whole InterCompanyCode object
        /// and is null until assigned.
        /// </summary>
        public Quavozo.K2.Model.InterCompanyCode mod { get; set; }

    }

}
