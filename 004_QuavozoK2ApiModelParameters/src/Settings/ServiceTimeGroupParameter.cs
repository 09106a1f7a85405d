using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{

    /// <summary>
    /// Parameter for n//ServiceTimeGroupSetActive
    /// </summary>
    public class ServiceTimeGroupSetActiveParameter
    {
        /// <summary>
        /// The office that the call applies to. If the caller leaves it out, it stays at the int
        /// default of 0.
        /// </summary>
        public int OFF_Id { get; set; }

        /// <summary>
        /// This identifies the service time group to change. It travels with OFF_Id, so both must
        /// be sent.
        /// </summary>
        public int STG_Id { get; set; }

        /// <summary>
        /// This is the state to set, not a toggle. If it is left out, it binds as false.
        /// </summary>
        public bool STG_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//ServiceTimeGroupCheckDelete
    /// </summary>
    public class ServiceTimeGroupCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int STG_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ServiceTimeGroupDelete
    /// </summary>
    public class ServiceTimeGroupDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int STG_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ServiceTimeGroupChangeOrder
    /// </summary>
    public class ServiceTimeGroupChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int STG_Id { get; set; }

        /// <summary>
        /// This gives the direction of a one-step move. If it is left out, it stays false.
        /// </summary>
        public bool Up { get; set; }
    }

    /// <summary>
    /// Parameter main n//ServiceTimeGroupChangeOrderAlpha
    /// </summary>
    public class ServiceTimeGroupChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is lowercase, unlike the other properties in this file, so callers that bind by
        /// name must use this exact casing.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//ServiceTimeGroupSearch
    /// </summary>
    public class ServiceTimeGroupSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, it stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//ServiceTimeGroupGetSingle
    /// </summary>
    public class ServiceTimeGroupGetSingleParameter
    {
        public int OFF_Id { get; set; }

        public int STG_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//ServiceTimeGroupSave
    /// </summary>
    public class ServiceTimeGroupSaveParameter
    {
        /// <summary>
        /// This carries the whole model with no separate OFF_Id. Any office value has to come from
        /// inside the model.
        /// </summary>
        public ServiceTimeGroup mod { get; set; }
    }
}
