/*
 * Request parameter classes for notification type operations, holding only auto-properties. Most
 * pair OFF_Id with a NOT_Id key. The active, order and search classes add one bool, which is false
 * when omitted. The save class wraps a full Quavozo.K2.Model.NotificationType that stays null
 * unless assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings
{
    /// <summary>
    /// Carries only OFF_Id, with no NOT_Id key.
    /// </summary>
    public class NotificationTypeGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class NotificationTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int NOT_Id { get; set; }
    }
    public class NotificationTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int NOT_Id { get; set; }
        /// <summary>
        /// NOT_Active is false when it is left out of the request.
        /// </summary>
        public bool NOT_Active { get; set; }
    }


    public class NotificationTypeCheckDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int NOT_Id { get; set; }

    }

    public class NotificationTypeDeleteParameter
    {

        public int OFF_Id { get; set; }

        public int NOT_Id { get; set; }

    }

    public class NotificationTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int NOT_Id { get; set; }
        /// <summary>
        /// Up is false unless the caller sets it.
        /// </summary>
        public bool Up { get; set; }
    }

    public class NotificationTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        public bool falling { get; set; }
    }

    public class NotificationTypeSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class NotificationTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int NOT_Id { get; set; }
    }

    public class NotificationTypeSaveParameter
    {
        /// <summary>
        /// OFF_Id is not a separate property here.
        /// </summary>
        public Quavozo.K2.Model.NotificationType mod { get; set; }
    }
}
