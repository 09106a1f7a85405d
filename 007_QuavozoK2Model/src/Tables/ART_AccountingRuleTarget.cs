/*
 * An enum with no members, holding integer values only.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum ART_AccountingRuleTarget
    {
    }
}
