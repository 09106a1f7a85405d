/*
 * Carries seven int members, OFF_Id through VHC_Id, a decimal SBA_Value and an SBA_Descr string;
 * if unset, they read 0, 0 and null.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class BillAdditionSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SBA_Id { get; set; }
        public int SBI_Id { get; set; }
        public int BAT_Id { get; set; }
        public int REG_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
        public decimal SBA_Value { get; set; }
        public string SBA_Descr { get; set; }
    }
}
