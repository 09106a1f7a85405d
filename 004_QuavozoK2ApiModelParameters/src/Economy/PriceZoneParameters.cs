using System;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class PriceZoneGetNewParameter
    {
        public int OFF_Id { get; set; }
    }

    public class PriceZoneSetDefaultParameter
    {

        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }

    }

    public class PriceZoneSetActiveParameter
    {

        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
        public bool PZO_Active { get; set; }

    }

    public class PriceZoneChangeOrderParameter
    {

        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
        public Boolean Up { get; set; }

    }

    public class PriceZoneChangeOrderAlphaParameter
    {

        public int OFF_Id { get; set; }
        public Boolean falling { get; set; }

    }

    public class PriceZoneCheckDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }

    public class PriceZoneDeleteParameter
    {

        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }

    /// <summary>
    /// Zones belong to a zone collection, so the search is also filtered by PZC_Id.
    /// </summary>
    public class PriceZoneSearchParameter

    {

        public int OFF_Id { get; set; }
        public int PZC_Id { get; set; }
        public bool activeOnly { get; set; }
    }

    public class PriceZoneGetSingleParameter
    {

        public int OFF_Id { get; set; }
        public int PZO_Id { get; set; }
    }

    /// <summary>
    /// Zip code lookup combines the zone, its collection, a country and a keyword; SearchMode is a
    /// string whose allowed values are not set here.
    /// </summary>
    public class PriceZoneGetAllZipCodesParameter
    {

        public int OFF_Id { get; set; }

        public int PZO_Id { get; set; }

        /// <summary>
        /// PZO_PZC_Id names the collection of the zone, given apart from PZO_Id.
        /// </summary>
        public int PZO_PZC_Id { get; set; }

        public int COU_Id { get; set; }

        public string KeyWord { get; set; }

        public string SearchMode { get; set; }
    }

    public class PriceZoneSaveParameter
    {
        public K2.Model.PriceZone mod { get; set; }

    }
}
