/*
 * Outcomes of deleting a predefined bill addition, numbered implicitly 0 to 3 so Failure is the
 * default, plus two search modes.
 */
namespace Quavozo.K2.Model.Economy.SupplierBills
{
    public class PredefinedBillAddition
    {
        public enum DeleteResult
        {
            Failure,

            Success,

            CancelledCredited,
            
            CancelledNewerExists,
        }

        public enum SearchModes
        {
            Uncredited = 1,
            Templates = 2,
        }
    }
}
