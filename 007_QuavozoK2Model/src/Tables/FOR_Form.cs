/*
 * An enum without members, so any value is its integer.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum FOR_Form
    {
    }
}
