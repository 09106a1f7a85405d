/*
 * Empty internal subclass: unqualified Util in this namespace binds here, reaching inherited
 * static helpers.
 */
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace Quavozo.Update.Server.Common
{
    class Util: Quavozo.Utility.Util
    {
    }
}
