/*
 * Declares no members, so any value is just its integer.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum AET_AddressElementType
    {
    }
}
