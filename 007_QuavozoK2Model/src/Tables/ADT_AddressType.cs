/*
 * An enum without members; every value is a bare integer.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum ADT_AddressType
    {
    }
}
