using System.IO;
using Quavozo.Utility;
using Xunit;

namespace Quavozo.K2.Tests.QuavozoUtility
{
    public class CSVParserTests
    {
        [Fact]
        public void Placeholder()
        {
            Assert.True(true);
        }
    }
}
