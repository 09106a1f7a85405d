/*
 * ExecutedCommandInformation records an action's name, its error text and the milliseconds it
 * took.
 */
using System;

namespace Quavozo.K2.GisProvider
{
    public class ExecutedCommandInformation
    {
        public ExecutedCommandInformation(String action, Int32 startTime, String errorMessage)
        {
            Action = action;
            // startTime must be an earlier Environment.TickCount reading; elapsed time is measured
            // at the moment the constructor runs.
            Duration = Environment.TickCount - startTime;
            ErrorMessage = errorMessage;
        }

        public String Action { get; set; }
        public Int32 Duration { get; set; }
        public String ErrorMessage { get; set; }
    }
}
