using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{

    /// <summary>
    /// Parameter for n//ShipmentTypeGetNew
    /// </summary>
    public class ShipmentTypeGetNewParameter
    {
        /// <summary>
        /// This is the office to build the new shipment type for. It is the only input.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentTypeSetDefault
    /// </summary>
    public class ShipmentTypeSetDefaultParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// The record key here is named REG_Id, not STY_Id as in ShipmentTypeGetSingleParameter.
        /// Callers must send the name shown on each class.
        /// </summary>
        public int REG_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentTypeSetActive
    /// </summary>
    public class ShipmentTypeSetActiveParameter
    {
        public int OFF_Id { get; set; }

        public int REG_Id { get; set; }

        /// <summary>
        /// This is the target state rather than a toggle. It defaults to false when left out.
        /// </summary>
        public bool REG_Active { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentTypeCheckDelete
    /// </summary>
    public class ShipmentTypeCheckDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int REG_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentTypeDelete
    /// </summary>
    public class ShipmentTypeDeleteParameter
    {
        public int OFF_Id { get; set; }

        public int REG_Id { get; set; }
    }

    /// <summary>
    /// Parameter main n//ShipmentTypeChangeOrderAlpha
    /// </summary>
    public class ShipmentTypeChangeOrderAlphaParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is lowercase like the other alpha-order parameters.
        /// </summary>
        public bool falling { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentTypeChangeOrder
    /// </summary>
    public class ShipmentTypeChangeOrderParameter
    {
        public int OFF_Id { get; set; }

        public int REG_Id { get; set; }

        /// <summary>
        /// This is lowercase "up", while most other ChangeOrder parameters use "Up". Name-bound
        /// callers have to match each class.
        /// </summary>
        public bool up { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentTypeSearch
    /// </summary>
    public class ShipmentTypeSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentTypeGetSingle
    /// </summary>
    public class ShipmentTypeGetSingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the key for a single fetch. It is named STY_Id, unlike the REG_Id used by the
        /// other classes in this file.
        /// </summary>
        public int STY_Id { get; set; }
    }
}
