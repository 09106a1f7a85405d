namespace Quavozo.K2.GisProvider.Provider.RouteLogix
{
    /// <summary>
    /// Where the RouteLogix route program is installed and how it is called. Set once per process
    /// (GeoInterface's Service.InitializeRouteLogixSettings).
    /// </summary>
    public static class Settings
    {
        public static string Path { get; set; }
        public static string Executable { get; set; }
        /// <summary>
        /// Command line; {0} input file, {1} vehicle name, {2} database name, {3} coordinate cache
        /// file.
        /// </summary>
        public static string Arguments { get; set; }
        public static string CoordinateCacheFileName { get; set; }
        public static string InputFileName { get; set; }
        public static string VehicleName { get; set; }
        public static string DatabaseName { get; set; }
    }
}
