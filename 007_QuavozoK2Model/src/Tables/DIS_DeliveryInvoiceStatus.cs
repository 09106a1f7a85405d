/*
 * Declares no members, so every value is a bare integer.
 */
namespace Quavozo.K2.Model.Tables
{
    public enum DIS_DeliveryInvoiceStatus
    {
    }
}
