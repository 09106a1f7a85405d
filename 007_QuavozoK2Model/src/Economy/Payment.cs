/*
 * Kinds of transaction item in a payment, numbered implicitly: Receivable is 0, so it is the
 * default, and ExchangeLoss is 5.
 */
namespace Quavozo.K2.Model.Economy
{
    public class Payment
    {
        public class TransactionItem
        {
            public enum TransactionItemType
            {
                Receivable,
                Advance,
                Depreciation,
                Payment,
                BankFee,
                ExchangeLoss,
            }
        }
    }
}
