/*
 * Lets any exception log itself as e.LogError(), passing it to Util.LogError.
 */
using System;

namespace Quavozo.Utility
{
    public static class ExceptionExtensions
    {
        public static void LogError(this Exception e)
        {
            Util.LogError(e);
        }
    }
}
