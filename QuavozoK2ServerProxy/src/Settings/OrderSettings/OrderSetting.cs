namespace Quavozo.K2.ServerProxy.Settings.OrderSettings
{
    /// <summary>
    /// The caller's handle on the server component; an office's local call runs it in process.
    /// </summary>
    public class OrderSetting : Quavozo.K2.Server.Settings.OrderSettings.OrderSetting { }
}
