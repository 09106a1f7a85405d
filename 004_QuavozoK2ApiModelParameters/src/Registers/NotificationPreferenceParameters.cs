/*
 * Defines argument holders for notification preference operations. Besides OFF_Id, the get-new,
 * search and get-single classes carry three further ids, NOP_CUS_Id, NOP_CRE_Id and NOP_CPR_Id,
 * all plain ints that read 0 when unset. The set-default, set-active, check-delete, delete and
 * change-order classes name one record by NOP_Id.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers {
    public class NotificationPreferenceGetNewParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// These three ids are non-nullable, so an id that was not given and an id of 0 look the
        /// same to anything that reads them.
        /// </summary>
        public int NOP_CUS_Id { get; set; }

        public int NOP_CRE_Id { get; set; }

        public int NOP_CPR_Id { get; set; }
    }

    public class NotificationPreferenceSetDefaultParameter {
        public int OFF_Id { get; set; }

        public int NOP_Id { get; set; }

    }

    public class NotificationPreferenceSetActiveParameter {
        public int OFF_Id { get; set; }

        public int NOP_Id { get; set; }

        public bool NOP_Active { get; set; }
    }

    public class NotificationPreferenceCheckDeleteParameter {
        public int OFF_Id { get; set; }

        public int NOP_Id { get; set; }
    }

    public class NotificationPreferenceDeleteParameter {
        public int OFF_Id { get; set; }

        public int NOP_Id { get; set; }
    }

    public class NotificationPreferenceChangeOrderParameter {
        public int OFF_Id { get; set; }

        public int NOP_Id { get; set; }

        public bool Up { get; set; }
    }

    public class NotificationPreferenceChangeOrderAlphaParameter {
        public int OFF_Id { get; set; }

        public bool falling { get; set; }

    }

    public class NotificationPreferenceSearchParameter {
        public int OFF_Id { get; set; }

        public int NOP_CUS_Id { get; set; }

        public int NOP_CRE_Id { get; set; }

        public int NOP_CPR_Id { get; set; }
    }

    public class NotificationPreferenceGetSingleParameter {
        public int OFF_Id { get; set; }

        /// <summary>
        /// Sits alongside the three NOP_ ids, which makes this the only class in the file that
        /// holds NOP_Id together with them.
        /// </summary>
        public int NOP_Id { get; set; }

        public int NOP_CUS_Id { get; set; }

        public int NOP_CRE_Id { get; set; }

        public int NOP_CPR_Id { get; set; }
    }

    public class NotificationPreferenceSaveParameter {
        /// <summary>
        /// Holds the whole NotificationPreference object, null until assigned.
        /// </summary>
        public Quavozo.K2.Model.NotificationPreference mod { get; set; }

    }

}
