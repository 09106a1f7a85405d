/*
 * Result codes for an automatic payment: Success is 0, each failure is negative and NotSet is 1,
 * so an uninitialised value reads as Success.
 */
namespace Quavozo.K2.Model.Economy.Invoices
{
    public class AutomaticPayment
    {
        public enum AutoPaymentResult
        {
            NotSet = 1,
            Success = 0,
            CorrectionIsGreaterThanReferer = -1,
            CorrectionIsNotNegative = -2,
            GeneralError = -3,
            NoBillAdditionType = -4,
            BillAdditionTypeTaxrateNotZero = -5,
        }
    }
}
