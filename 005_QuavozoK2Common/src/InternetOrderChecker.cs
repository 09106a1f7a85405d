namespace Quavozo.K2.Common
{
    /// <summary>
    /// Owner of the client's refresh-data subscription at the message server (the object it is
    /// registered and dropped by).
    /// </summary>
    public class InternetOrderChecker
    {
    }
}
