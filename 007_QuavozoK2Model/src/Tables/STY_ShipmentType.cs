/*
 * Declares no members; a value of this enum comes only from casting.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum STY_ShipmentType
    {
    }
}
