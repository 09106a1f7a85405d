/*
 * Numbers six invoice period types, 1 through 6; 0 matches no member.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum IPT_InvoicePeriodType
    {
        Normal = 1,
        Further,
        Certificate,
        USPToVAT,
        Manual,
        ManualCorrection,
    }
}
