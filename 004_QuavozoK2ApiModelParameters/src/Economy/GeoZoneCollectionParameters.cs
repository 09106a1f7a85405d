/*
 * Holds the inputs for GeoZoneCollection operations, one class per operation made of bare
 * auto-properties. Most classes pass OFF_Id with a GZC_Id, plus Up or falling for ordering and
 * activeOnly for searches. The import classes add GZO_Id, COU_Id and name or zip-code strings. The
 * save class wraps the record in mod with no OFF_Id beside it. Omitted ints read 0, bools false
 * and strings null.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server;

namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class GeoZoneCollectionGetNewParameter
    {
        public int OFF_Id {get;set;}
    }

    public class GeoZoneCollectionSetDefaultParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
    }

    public class GeoZoneCollectionSetActiveParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
        public bool GZC_Active {get;set;}
    }

    public class GeoZoneCollectionChangeOrderParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
        public bool Up {get;set;}
    }

    public class GeoZoneCollectionChangeOrderAlphaParameter
    {
        public int  OFF_Id {get;set;}
        public bool falling {get;set;}
    }

    public class GeoZoneCollectionCheckDeleteParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
    }

    public class GeoZoneCollectionDeleteParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
    }

    public class GeoZoneCollectionSearchParameter
    {
        public int  OFF_Id {get;set;}
        public bool activeOnly {get;set;}   
    } 

    public class GeoZoneCollectionGetSingleParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
    } 

    public class GeoZoneCollectionGetZonesForImportMatchingParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
    } 

    public class GeoZoneCollectionGetZoneExportDataParameter
    {
        public int  OFF_Id {get;set;}
        public int GZC_Id {get;set;}
    } 

    /// <summary>
    /// Carries both GZO_Id and GZC_Id plus GZO_Name. An omitted id reads 0 and an omitted name
    /// reads null.
    /// </summary>
    public class GeoZoneCollectionSaveGeoZoneForImportParameter
    {
        public int OFF_Id {get;set;}
        public int GZO_Id {get;set;}
        public int GZC_Id {get;set;}
        public string GZO_Name {get;set;}
    } 

    /// <summary>
    /// COU_Id is a plain int next to the zipCode string, so an omitted country reads 0 rather than
    /// null.
    /// </summary>
    public class GeoZoneCollectionSaveImportedGeoZoneZipCodeParameter
    {
        public int OFF_Id {get;set;}
        public int GZO_Id {get;set;}
        public int GZC_Id {get;set;}
        public int COU_Id {get;set;}
        public string zipCode {get;set;}
    }  

    /// <summary>
    /// Looks up by COU_Name alone, with no id; an omitted name reads null.
    /// </summary>
    public class GeoZoneCollectionGetCountryByNameParameter
    {
        public int OFF_Id {get;set;}
        public string COU_Name {get;set;}
    }   

    public class GeoZoneCollectionSaveParameter
    {
        public GeoZoneCollection mod {get;set;}
    } 
}
