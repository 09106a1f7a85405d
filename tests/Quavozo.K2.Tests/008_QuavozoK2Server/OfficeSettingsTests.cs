using System;
using Quavozo.K2.Api;
using Quavozo.K2.Server;
using Xunit;

namespace Quavozo.K2.Tests.Part008
{
    public class OfficeSettingsTests
    {
        private readonly Dispatcher _dispatcher;

        public OfficeSettingsTests()
        {
            IniFileData.AssignedSettingsFilePath = AppDomain.CurrentDomain.BaseDirectory;
            _dispatcher = new Dispatcher();
        }

        [Fact]
        public void SaveOfficeReportList_WithEntryThatIsNoOfficeReport_AnswersFalse()
        {
            // Over the API the list's entries arrive as JSON objects, not OfficeReport models, so
            // none of them is saved.
            DispatchResult result = _dispatcher.Dispatch("/Settings/OfficeSaveOfficeReportxParameter", "{\"OfficeReportList\":[{\"OFF_Id\":1,\"REP_Id\":2,\"ROB_Id\":3}]}");

            Assert.Equal(200, result.StatusCode);
            Assert.Equal("false", result.Json);
        }
    }
}
