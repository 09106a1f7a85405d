using Quavozo.K2.Model;
using Quavozo.K2.Model.Settings;

namespace Quavozo.K2.Api.Model.Parameters.Settings
{

    /// <summary>
    /// Parameter for n//ShipmentChangeElementGetNew
    /// </summary>
    public class ShipmentChangeElementGetNewParameter
    {
        /// <summary>
        /// This is the only input for building a new element.
        /// </summary>
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentChangeElementSearch
    /// </summary>
    public class ShipmentChangeElementSearchParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// If it is left out, this flag stays false.
        /// </summary>
        public bool activeOnly { get; set; }
    }

    /// <summary>
    /// Parameter for n//ShipmentChangeElementGetSingle
    /// </summary>
    public class ShipmentChangeElementGetSingleParameter
    {
        public int OFF_Id { get; set; }

        /// <summary>
        /// This is the key of the single element to fetch, scoped by OFF_Id.
        /// </summary>
        public int SCE_Id { get; set; }
    }
    /// <summary>
    /// Parameter for n//ShipmentChangeElementSave
    /// </summary>
    public class ShipmentChangeElementSaveParameter
    {
        /// <summary>
        /// The whole model is sent as one property. The property name must stay "mod" for callers
        /// that bind by name.
        /// </summary>
        public ShipmentChangeElement mod { get; set; }
    }
}
