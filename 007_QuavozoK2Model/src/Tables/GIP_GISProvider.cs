namespace Quavozo.K2.Model.Tables
{
    /// <summary>
    /// 0 is no provider. Members other than the two special ones are sent by name to the GIS service, which picks the provider by that name.
    /// </summary>
    public enum GIP_GISProvider
    {
        K2_WEB_SERVICE = 1,
        NoDataFromProvider,
        Bing,
        MapNGuide,
        MapNGuideHere,
        Google,
        OpenStreetMap,
        RouteLogix,
        OnTerra,
        StreetData,
        SwedishRoadAuthorityDistances,
        FinnishZipcodeDistances,
    }
}
