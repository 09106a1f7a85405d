namespace Quavozo.K2.ServerProxy
{
    /// <summary>
    /// The caller's handle on the server component; an office's local call runs it in process.
    /// </summary>
    public class Cache : Quavozo.K2.Server.Cache { }
}
