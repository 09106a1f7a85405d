using System.Diagnostics;

namespace Quavozo.Utility
{
    /// <summary>
    /// Trace listener for a debug output viewer: writes the trace to the attached debugger's output.
    /// </summary>
    public class TraceWinListener : TraceListener
    {
        public override void Write(string message)
        {
            Debugger.Log(0, null, message);
        }

        public override void WriteLine(string message)
        {
            Debugger.Log(0, null, message + "\n");
        }
    }
}
