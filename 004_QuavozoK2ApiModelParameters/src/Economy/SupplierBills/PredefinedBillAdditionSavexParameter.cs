/*
 * Wraps one PredefinedBillAddition in the model property, which is null until assigned.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PredefinedBillAdditionSavexParameter
    {
        public PredefinedBillAddition model { get; set; }
    }
}
