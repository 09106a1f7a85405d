/*
 * Declares ten ROG parameter classes with no logic. Nine of them hold OFF_Id, either alone or with
 * ROG_Id, a flag or both, while RouteGroupSaveParameter instead carries a whole RouteGroup model.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class RouteGroupGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class RouteGroupSetDefaultParameter
    {
        public int OFF_Id { get; set; }
        public int ROG_Id { get; set; }
    }

    public class RouteGroupSetActiveParameter
    {
        public int OFF_Id { get; set; }
        public int ROG_Id { get; set; }
        public bool ROG_Active { get; set; }
    }

    public class RouteGroupCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int ROG_Id { get; set; }
    }

    public class RouteGroupDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int ROG_Id { get; set; }
    }

    public class RouteGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int ROG_Id { get; set; }
        /// <summary>
        /// Reads false when unset, so omitting it is the same as sending false.
        /// </summary>
        public bool Up { get; set; }
    }

    public class RouteGroupChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }
        /// <summary>
        /// Lower-case like activeOnly below, and false when omitted.
        /// </summary>
        public bool falling { get; set; }
    }

    public class RouteGroupSearchParameter
    {
        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class RouteGroupGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int ROG_Id { get; set; }
    }

    public class RouteGroupSaveParameter
    {
        /// <summary>
        /// Has no OFF_Id; mod is a reference that stays null unless set.
        /// </summary>
        public Quavozo.K2.Model.RouteGroup mod { get; set; }
    }
}
