/*
 * Defines argument holders for hub operations as classes with only auto-implemented properties and
 * no checks, so unset ints read 0 and unset bools read false. Every class except the save class
 * carries OFF_Id. The get-new, search and Excel-export classes have no HUB_Id, while the others
 * name one hub by it.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class HubGetNewParameter {
        public int OFF_Id { get; set; }

    }

    public class HubSetDefaultParameter {
        public int OFF_Id { get; set; }

        public int HUB_Id { get; set; }

    }

    public class HubSetActiveParameter {
        public int OFF_Id { get; set; }

        public int HUB_Id { get; set; }

        /// <summary>
        /// A plain bool, so an instance that never assigns it holds false, which cannot be told
        /// apart from an explicit false.
        /// </summary>
        public bool HUB_Active { get; set; }
    }

    public class HubCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int HUB_Id { get; set; }
    }

    public class HubDeleteParameter {
        public int OFF_Id { get; set; }

        public int HUB_Id { get; set; }
    }

    public class HubChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int HUB_Id { get; set; }

        public bool Up { get; set; }
    }

    public class HubChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class HubSearchParameter {
        public int OFF_Id { get; set; }

        public bool activeOnly { get; set; }

    }

    public class HubGetSingleParameter {
        public int OFF_Id { get; set; }

        public int HUB_Id { get; set; }

    }

    public class HubSaveParameter {
        /// <summary>
        /// Holds a whole Hub object instead of ids, and it is null until assigned.
        /// </summary>
        public Quavozo.K2.Model.Hub mod { get; set; }

    }

    public class HubGetAllForExcelExportParameter {
        public int OFF_Id { get; set; }

    }

}
