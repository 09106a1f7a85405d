namespace Quavozo.K2.GisProvider.Provider.MapNGuide
{
    /// <summary>
    /// Addresses of the xServer services (xRoute, xLocate, xTour). HERE maps are served by a
    /// second server with the same paths.
    /// </summary>
    public static class Settings
    {
        public static string Url { get; set; } = "https://localhost:47443";
        public static string HereUrl { get; set; } = "https://localhost:47444";

        public static string XRouteUrl(bool useHereMaps)
        {
            return (useHereMaps ? HereUrl : Url) + "/xroute/ws/XRoute";
        }

        public static string XLocateUrl(bool useHereMaps)
        {
            return (useHereMaps ? HereUrl : Url) + "/xlocate/ws/XLocate";
        }

        public static string XTourUrl(bool useHereMaps)
        {
            return (useHereMaps ? HereUrl : Url) + "/xtour/ws/XTour";
        }
    }

    /// <summary>
    /// Basic-authentication account of the xServer services.
    /// </summary>
    public static class Credentials
    {
        public static string Username { get; set; } = "";
        public static string Password { get; set; } = "";
    }
}
