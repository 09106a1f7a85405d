/*
 * Declares an enum with no named values; its default is plain 0.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum ROB_ReportObject
    {
    }
}
