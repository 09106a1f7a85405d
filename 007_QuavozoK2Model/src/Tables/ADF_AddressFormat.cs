/*
 * An enum without named members, so its values stay plain integers.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum ADF_AddressFormat
    {
    }
}
