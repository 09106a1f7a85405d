/*
 * An enum with no members, holding only integer values.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum MET_MessageType
    {
    }
}
