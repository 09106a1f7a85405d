/*
 * No named members are declared here; values stay integers.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum EET_ExcelExportType
    {
    }
}
