using System.IO;
using Quavozo.K2.Api;
using Quavozo.K2.Server;
using Xunit;

namespace Quavozo.K2.Tests.Api
{
    public class DispatcherTests
    {
        private static readonly string SettingsFile = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Quavozo.K2.Settings.xml");

        [Fact]
        public void ShippedSettings_HoldOneOfficeAtLocalhostAndTheApiPrefix()
        {
            IniFileData settings = new IniFileData(SettingsFile);

            Assert.Equal(1, settings.DefaultOrFirstOffice.OFF_Id);
            Assert.Contains("Data Source=localhost", settings.DefaultOrFirstOffice.Connect);
            Assert.Equal("http://localhost:8085/", Program.ReadPrefix(SettingsFile));
        }

        [Fact]
        public void UnknownParameter_IsAnsweredAsNotFound()
        {
            DispatchResult result = new Dispatcher(new IniFileData(SettingsFile)).Dispatch("/Nowhere/NoSuchThingParameter", "{}");

            Assert.Equal(404, result.StatusCode);
            Assert.Contains("No parameter class Nowhere.NoSuchThingParameter", result.Json);
        }
    }
}
