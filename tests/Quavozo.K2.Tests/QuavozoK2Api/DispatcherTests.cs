/*
 * Tests drive Dispatcher.Dispatch with a path naming a parameter class and a JSON body, and check
 * the status code and JSON text it answers for success, unknown names, unbindable bodies and
 * database failures. The constructor points IniFileData at the settings file in the test's base
 * directory before each dispatcher is made, so every dispatch test depends on that shipped file. A
 * second class loads the parameter assembly, runs Dispatcher.Resolve on each public class ending
 * in "Parameter", and requires the unresolved ones to match the list kept in the README at the
 * repository root.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Quavozo.K2.Api;
using Quavozo.K2.Server;
using Xunit;

// One test at a time: Mono's test host now and then crashes when threads load an assembly's types
// at once, and the start's settings and trace listeners are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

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
            // xUnit builds a fresh instance for each fact, so every test gets a new dispatcher
            // made after the static settings path has been assigned.
            _dispatcher = new Dispatcher();
        }

        [Fact]
        public void ShippedSettings_HoldOneOfficeAtLocalhostAndTheApiPrefix()
        {
            IniFileData settings = new IniFileData(SettingsFile);

            Assert.Equal(1, settings.DefaultOrFirstOffice.OFF_Id);
            Assert.Contains("Data Source=localhost", settings.DefaultOrFirstOffice.Connect);
            // The prefix is read from the same file, so a changed port or host there breaks this
            // assertion.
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
            // An office id absent from the settings file is answered with the JSON text "null";
            // only the body is checked here.
            Assert.Equal("null", _dispatcher.Dispatch("/LogonGetOfficeParameter", "{\"OFF_Id\":7}").Json);
        }

        [Fact]
        public void DatabaseCallThatThrowsAfterTheConnectionError_IsAnsweredWithThatError()
        {
            DispatchResult result = _dispatcher.Dispatch("/Registers/Customers/CostPoolSearchParameter", "{\"OFF_Id\":1,\"activeOnly\":true}");

            Assert.Equal(500, result.StatusCode);
            Assert.Contains("The call failed", result.Json);
            Assert.Contains("SqlException", result.Json);
            // The answer must carry the SqlException itself, not a NullReferenceException raised
            // later by code that ran on after the connection failed.
            Assert.DoesNotContain("NullReferenceException", result.Json);
        }

        [Fact]
        public void LazilyEnumeratedResultThatFails_IsAnsweredAsAnError()
        {
            // As the test's name says, the failure comes while the result is enumerated; the
            // dispatcher must still turn it into a 500.
            DispatchResult result = _dispatcher.Dispatch("/Economy/Invoices/InvoiceCorrectionLimitGetAllRowsParameter", "{\"OFF_Id\":1}");

            Assert.Equal(500, result.StatusCode);
            Assert.Contains("SqlException", result.Json);
        }

        [Fact]
        public void UnknownParameter_IsAnsweredAsNotFound()
        {
            DispatchResult result = _dispatcher.Dispatch("/Nowhere/NoSuchThingParameter", "{}");

            Assert.Equal(404, result.StatusCode);
            // The 404 message names the class as the path gives it, with slashes read as dots.
            Assert.Contains("No parameter class Nowhere.NoSuchThingParameter", result.Json);
        }

        [Fact]
        public void ParameterThatDoesNotBind_IsAnsweredAsBadRequest()
        {
            // An empty body fails to bind just as a string in place of a number does, and both
            // give 400.
            Assert.Equal(400, _dispatcher.Dispatch("/CacheGetAddressTypesParameter", "").StatusCode);
            DispatchResult result = _dispatcher.Dispatch("/CacheGetAddressTypesParameter", "{\"OFF_Id\":\"one\"}");

            Assert.Equal(400, result.StatusCode);
            Assert.Contains("does not bind", result.Json);
        }

        [Fact]
        public void EditorCall_EndsInTheConnectionError()
        {
            DispatchResult result = _dispatcher.Dispatch("/Registers/ImageChangeOrderParameter", "{\"OFF_Id\":1,\"itemId\":2,\"up\":true}");

            Assert.Equal(500, result.StatusCode);
            Assert.Contains("SqlException", result.Json);
        }
    }

    public class DispatcherResolveTests
    {
        [Fact]
        public void EveryParameterClass_ResolvesToAServerMethod_SaveTheReadmesList()
        {
            string[] listed = ReadmeListOfUnresolved();
            // For a type at ParametersNamespace plus ".Registers.FooParameter", the name is
            // "Registers.FooParameter"; if the README lists it that way it stays, otherwise only
            // "FooParameter" is compared.
            var unresolved = Assembly.Load(Dispatcher.ParametersNamespace).GetTypes()
                .Where(t => t.IsPublic && t.IsClass && t.Namespace.StartsWith(Dispatcher.ParametersNamespace) && t.Name.EndsWith("Parameter"))
                .Where(t => Dispatcher.Resolve(t) == null)
                .Select(t => t.FullName.Substring(Dispatcher.ParametersNamespace.Length + 1))
                // The README names the parameters of abstract classes without their area.
                .Select(n => listed.Contains(n) ? n : n.Substring(n.LastIndexOf('.') + 1));

            // Both sides are sorted ordinally, so order does not matter, but every missing, extra
            // or repeated name fails the test.
            Assert.Equal(listed.OrderBy(n => n, StringComparer.Ordinal), unresolved.OrderBy(n => n, StringComparer.Ordinal));
        }

        /// <summary>
        /// The names after "Parameter classes that resolve to no server method" in the README at the root.
        /// </summary>
        private static string[] ReadmeListOfUnresolved()
        {
            DirectoryInfo root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Climbs from the base directory through its parents until one holds README.md.
            while (!File.Exists(Path.Combine(root.FullName, "README.md")))
            {
                root = root.Parent;
            }
            // Skip(1) drops the heading line, so the "- " lines must follow it directly; a line "-
            // Registers: ACall, BCall." gives "ACall" and "BCall".
            return File.ReadAllLines(Path.Combine(root.FullName, "README.md"))
                .SkipWhile(l => !l.StartsWith("Parameter classes that resolve to no server method")).Skip(1)
                .TakeWhile(l => l.StartsWith("- "))
                .SelectMany(l => l.Substring(l.IndexOf(": ") + 2).TrimEnd(';', '.').Split(new[] { ", " }, StringSplitOptions.None))
                .ToArray();
        }
    }
}
