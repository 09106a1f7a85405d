/*
 * Wraps one PredefinedBillAddition in mod together with a USR_Id int that reads 0 if unset.
 */
using Quavozo.K2.Model;

namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class PredefinedBillAdditionSavexxParameter
    {
        public PredefinedBillAddition mod { get; set; }
        public int USR_Id { get; set; }
    }
}
