namespace Quavozo.K2.ServerProxy.Gis
{
    /// <summary>
    /// The caller's handle on the server component; an office's local call runs it in process.
    /// </summary>
    public class Vv : Quavozo.K2.Server.Gis.Vv { }
}
