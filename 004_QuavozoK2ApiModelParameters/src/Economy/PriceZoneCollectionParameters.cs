using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class PriceZoneCollectionGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    /// <summary>
    /// SetDefault names one zone collection within the office.
    /// </summary>
    public class PriceZoneCollectionSetDefaultParameter
    {

        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }

    }

    /// <summary>
    /// PZC_Active is the state to set, whether activating or deactivating.
    /// </summary>
    public class PriceZoneCollectionSetActiveParameter
    {

        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
        public bool PZC_Active { get; set; }

    }

    public class PriceZoneCollectionChangeOrderParameter
    {

        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
        public Boolean Up { get; set; }

    }

    /// <summary>
    /// Alphabetical reorder of all zone collections in the office; falling selects descending
    /// order.
    /// </summary>
    public class PriceZoneCollectionChangeOrderAlphaParameter
    {

        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }

    }

    public class PriceZoneCollectionCheckDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }

    public class PriceZoneCollectionDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }


    /// <summary>
    /// activeOnly limits the search to active zone collections.
    /// </summary>
    public class PriceZoneCollectionSearchParameter
    {

        public int OFF_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class PriceZoneCollectionGetSingleParameter
    {

        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
    }

    public class PriceZoneCollectionSaveParameter
    {
        public K2.Model.PriceZoneCollection mod { get; set; }

    }
}
