using System.IO;
using System.Runtime.Serialization;
using Quavozo.Utility;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class MiscTests
    {
        [Fact]
        public void ActionLog_RaisesLogEntryAddedWithTheAction()
        {
            ActionLog.LogEntry got = null;
            ActionLog.LogEntryAddedEventHandler handler = (s, e) => got = e.LogEntry;
            ActionLog.Pricing.LogEntryAdded += handler;
            try
            {
                ActionLog.Pricing.AddLogEntry("price recalculated");
            }
            finally
            {
                ActionLog.Pricing.LogEntryAdded -= handler;
            }

            Assert.Equal("price recalculated", got.Action);
            Assert.Same(ActionLog.Pricing, ActionLog.Pricing);
            Assert.NotSame(ActionLog.Pricing, ActionLog.AutoDispatch);
        }

        [Fact]
        public void MailMessage_LoadAttachment_ReadsFileOrAnswersFalse()
        {
            var m = new MailMessage();
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
            try
            {
                Assert.True(m.LoadAttachment(path));
            }
            finally
            {
                File.Delete(path);
            }

            Assert.False(m.LoadAttachment(path));
            Assert.Equal(Path.GetFileName(path), m.Attachments[0].AttachmentName);
            Assert.Equal(new byte[] { 1, 2, 3 }, m.Attachments[0].AttachmentData);
            Assert.Single(m.Attachments);
        }

        [Fact]
        public void MailMessage_DataContractLeavesFilePathOut()
        {
            var m = new MailMessage { To = "a@b.c", FilePath = "/tmp/x" };
            m.AddAttachment("a.txt", new byte[] { 9 });
            var ser = new DataContractSerializer(typeof(MailMessage));
            var ms = new MemoryStream();

            ser.WriteObject(ms, m);
            ms.Position = 0;
            var back = (MailMessage)ser.ReadObject(ms);

            Assert.Equal("a@b.c", back.To);
            Assert.Null(back.FilePath);
            Assert.Equal("a.txt", back.Attachments[0].AttachmentName);
        }
    }
}
