/*
 * A DatabaseAccess subclass whose only method returns true and does nothing else.
 */
using Quavozo.K2.Model;
using Quavozo.K2.Server.Settings;
using Quavozo.Utility;

namespace Quavozo.K2.Server
{
    public class Tmp : DatabaseAccess
    {
        public bool ThisIsNeverCalled()
        {
            return true;
        }
    }
}
