/*
 * Tests for ActionLog's change event and for MailMessage.LoadAttachment.
 */
using System.IO;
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
            // The handler captures the entry so it can be checked after the event has fired.
            ActionLog.LogEntryAddedEventHandler handler = (s, e) => got = e.LogEntry;
            // Pricing is a shared static log, so the handler is removed in finally to keep it from
            // firing in other tests.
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
            // Each property returns the same instance every time, and separate logs are different
            // instances.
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

            // Once the file is deleted, LoadAttachment returns false and adds nothing, which
            // Assert.Single confirms.
            Assert.False(m.LoadAttachment(path));
            // The stored name is the file name without its directory.
            Assert.Equal(Path.GetFileName(path), m.Attachments[0].AttachmentName);
            Assert.Equal(new byte[] { 1, 2, 3 }, m.Attachments[0].AttachmentData);
            Assert.Single(m.Attachments);
        }
    }
}
