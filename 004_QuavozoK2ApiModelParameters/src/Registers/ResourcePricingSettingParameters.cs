/*
 * Defines argument holders for resource pricing setting operations as classes of auto-implemented
 * properties with no behaviour. Every class except the save class carries OFF_Id. The set-default,
 * set-active, check-delete, delete, change-order and get-single classes add RPS_Id, and unset
 * values fall back to 0 or false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class ResourcePricingSettingGetNewParameter {
        public int OFF_Id { get; set; }

    }

    public class ResourcePricingSettingSetDefaultParameter {
        public int OFF_Id { get; set; }

        public int RPS_Id { get; set; }

    }

    public class ResourcePricingSettingSetActiveParameter {
        public int OFF_Id { get; set; }

        public int RPS_Id { get; set; }

        public bool RPS_Active { get; set; }
    }

    public class ResourcePricingSettingCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int RPS_Id { get; set; }
    }

    public class ResourcePricingSettingDeleteParameter {
        public int OFF_Id { get; set; }

        public int RPS_Id { get; set; }
    }

    public class ResourcePricingSettingChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int RPS_Id { get; set; }

        public bool Up { get; set; }
    }

    public class ResourcePricingSettingChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Named falling in lowercase, unlike the capitalised Up of the change-order class above;
        /// it defaults to false.
        /// </summary>
        public bool falling { get; set; }

    }

    public class ResourcePricingSettingSearchParameter {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }

    }

    public class ResourcePricingSettingGetSingleParameter {
        public int OFF_Id { get; set; }

        public int RPS_Id { get; set; }

    }

    public class ResourcePricingSettingSaveParameter {
        /// <summary>
        /// Holds the whole ResourcePricingSetting object and is null until assigned.
        /// </summary>
        public Quavozo.K2.Model.ResourcePricingSetting mod { get; set; }

    }

}
