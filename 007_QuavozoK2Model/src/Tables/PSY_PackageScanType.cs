/*
 * Declares an enum with no named values; any int can be cast to it.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum PSY_PackageScanType
    {
    }
}
