/*
 * An enum with no members; its values are plain integers.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum DMS_DriverMessageStatus
    {
    }
}
