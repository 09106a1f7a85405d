/*
 * Holds the inputs for GeoZone operations as classes of bare auto-properties. Most take OFF_Id
 * with a GZO_Id, plus Up, falling or GZO_Active flags. GeoZoneSaveParameter wraps the record in
 * mod with no OFF_Id. Omitted ints read 0, bools false and strings null.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class GeoZoneGetNewParameter
    {
        public int OFF_Id {get;set;}
    }

    public class GeoZoneSetDefaultParameter
    {
        public int  OFF_Id {get;set;}
        public int GZO_Id {get;set;}
    }

    public class GeoZoneSetActiveParameter
    {
        public int  OFF_Id {get;set;}
        public int GZO_Id {get;set;}
        public bool GZO_Active {get;set;}
    }

    public class GeoZoneChangeOrderParameter
    {
        public int  OFF_Id {get;set;}
        public int GZO_Id {get;set;}
        public bool Up {get;set;}
    }

    public class GeoZoneChangeOrderAlphaParameter
    {
        public int  OFF_Id {get;set;}
        public bool falling {get;set;}
    }

    public class GeoZoneCheckDeleteParameter
    {
        public int OFF_Id {get;set;}
        public int GZO_Id {get;set;}
    }

    public class GeoZoneDeleteParameter
    {
        public int  OFF_Id {get;set;}
        public int GZO_Id {get;set;}
    }

    /// <summary>
    /// Unlike the other lookups here, search also takes GZC_Id beside OFF_Id and activeOnly.
    /// </summary>
    public class GeoZoneSearchParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
        public bool activeOnly {get;set;}
    }   

    public class GeoZoneGetSingleParameter
    {
        public int  OFF_Id {get;set;}
        public int GZO_Id {get;set;}
    }  

    /// <summary>
    /// KeyWord and SearchMode are free strings with no allowed set declared. All four ints default
    /// to 0 when omitted.
    /// </summary>
    public class GeoZoneGetAllZipCodesParameter
    {
        public int OFF_Id {get;set;}
        public int GZO_Id {get; set;}
        public int GZO_GZC_Id {get; set;}
        public int COU_Id {get; set;}
        public string KeyWord {get; set;}
        public string SearchMode {get; set;}
    }

    public class GeoZoneSaveParameter
    {
        public GeoZone mod {get;set;}
    } 
}
