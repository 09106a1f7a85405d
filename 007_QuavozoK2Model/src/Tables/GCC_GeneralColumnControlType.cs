/*
 * Declares no named members; each value is a plain integer.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum GCC_GeneralColumnControlType
    {
    }
}
