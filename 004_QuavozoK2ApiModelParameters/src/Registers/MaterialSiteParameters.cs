/*
 * Defines argument holders for material site operations with plain auto-implemented properties and
 * no behaviour. Every class except the save class carries OFF_Id, and the single-record classes
 * add MAS_Id. Nothing here checks that an id is positive, so an unset id is simply 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class MaterialSiteGetNewParameter {
        public int OFF_Id { get; set; }

    }

    public class MaterialSiteSetDefaultParameter {
        public int OFF_Id { get; set; }

        public int MAS_Id { get; set; }

    }

    public class MaterialSiteSetActiveParameter {
        public int OFF_Id { get; set; }

        public int MAS_Id { get; set; }

        public bool MAS_Active { get; set; }
    }

    public class MaterialSiteCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int MAS_Id { get; set; }
    }

    public class MaterialSiteDeleteParameter {
        public int OFF_Id { get; set; }

        public int MAS_Id { get; set; }
    }

    public class MaterialSiteChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int MAS_Id { get; set; }

        public bool Up { get; set; }
    }

    public class MaterialSiteChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class MaterialSiteSearchParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Defaults to false, so leaving it unset is the same as passing false.
        /// </summary>
        public bool activeOnly { get; set; }

    }

    public class MaterialSiteGetSingleParameter {
        public int OFF_Id { get; set; }

        public int MAS_Id { get; set; }

    }

    public class MaterialSiteSaveParameter {
        /// <summary>
        /// Holds the whole MaterialSite object instead of ids; it is null until assigned.
        /// </summary>
        public Quavozo.K2.Model.MaterialSite mod { get; set; }

    }

}
