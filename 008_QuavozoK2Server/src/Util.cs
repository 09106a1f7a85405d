/*
 * Makes the shared utility helpers available in this namespace through an empty subclass.
 */
namespace Quavozo.K2.Server
{
    public class Util : Utility.Util
    {
    }
}
