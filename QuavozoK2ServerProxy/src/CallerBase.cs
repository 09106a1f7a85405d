namespace Quavozo.K2.ServerProxy
{
    /// <summary>
    /// How the proxies reach the server components. Every proxy class here is its server class,
    /// so calls run in-process whatever LocalCall says, and there are no remote API callers to
    /// set up.
    /// </summary>
    public static class CallerBase
    {
        public static bool LocalCall { get; set; }

        /// <summary>
        /// Sets up the callers of a remote API; false when none is used.
        /// </summary>
        public static bool SetInitData()
        {
            return false;
        }
    }
}
