using System;
using System.IO;
using Quavozo.K2.Api;
using Quavozo.K2.Server;
using Xunit;

namespace Quavozo.K2.Tests.Api
{
    public class DispatcherTests
    {
        private static readonly string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Quavozo.K2.Settings.xml");

        private readonly Dispatcher _dispatcher;

        public DispatcherTests()
        {
            // As the program does: the settings file beside it names the office's database.
            IniFileData.AssignedSettingsFilePath = AppDomain.CurrentDomain.BaseDirectory;
            _dispatcher = new Dispatcher();
        }

        [Fact]
        public void ShippedSettings_HoldOneOfficeAtLocalhostAndTheApiPrefix()
        {
            IniFileData settings = new IniFileData(SettingsFile);

            Assert.Equal(1, settings.DefaultOrFirstOffice.OFF_Id);
            Assert.Contains("Data Source=localhost", settings.DefaultOrFirstOffice.Connect);
            Assert.Equal("http://localhost:8085/", Program.ReadPrefix(SettingsFile));
        }

        [Fact]
        public void CallThatNeedsNoDatabase_IsAnsweredWithItsResult()
        {
            DispatchResult result = _dispatcher.Dispatch("/TmpThisIsNeverCalledParameter", "{}");

            Assert.Equal(200, result.StatusCode);
            Assert.Equal("true", result.Json);
        }

        [Fact]
        public void LogonOffices_AreAnsweredFromTheSettingsFile()
        {
            DispatchResult offices = _dispatcher.Dispatch("/LogonGetOfficesParameter", "{}");

            Assert.Equal(200, offices.StatusCode);
            Assert.StartsWith("[{\"OFF_Id\":1,\"Name\":\"Office 1\"", offices.Json);
            Assert.Equal("null", _dispatcher.Dispatch("/LogonGetOfficeParameter", "{\"OFF_Id\":7}").Json);
        }

        [Fact]
        public void DatabaseCallThatThrowsAfterTheConnectionError_IsAnsweredWithThatError()
        {
            DispatchResult result = _dispatcher.Dispatch("/Registers/Customers/CostPoolSearchParameter", "{\"OFF_Id\":1,\"activeOnly\":true}");

            Assert.Equal(500, result.StatusCode);
            Assert.Contains("The call failed", result.Json);
            Assert.Contains("SqlException", result.Json);
            Assert.DoesNotContain("NullReferenceException", result.Json);
        }

        [Fact]
        public void LazilyEnumeratedResultThatFails_IsAnsweredAsAnError()
        {
            DispatchResult result = _dispatcher.Dispatch("/Economy/Invoices/InvoiceCorrectionLimitGetAllRowsParameter", "{\"OFF_Id\":1}");

            Assert.Equal(500, result.StatusCode);
            Assert.Contains("SqlException", result.Json);
        }

        [Fact]
        public void UnknownParameter_IsAnsweredAsNotFound()
        {
            DispatchResult result = _dispatcher.Dispatch("/Nowhere/NoSuchThingParameter", "{}");

            Assert.Equal(404, result.StatusCode);
            Assert.Contains("No parameter class Nowhere.NoSuchThingParameter", result.Json);
        }

        [Fact]
        public void ParameterThatDoesNotBind_IsAnsweredAsBadRequest()
        {
            Assert.Equal(400, _dispatcher.Dispatch("/CacheGetAddressTypesParameter", "").StatusCode);
            DispatchResult result = _dispatcher.Dispatch("/CacheGetAddressTypesParameter", "{\"OFF_Id\":\"one\"}");

            Assert.Equal(400, result.StatusCode);
            Assert.Contains("does not bind", result.Json);
        }
    }
}
