/*
 * Carries the SII_ fields one by one, SII_Id with the SII_Name, SII_Code and SII_Descr strings,
 * plus OFF_Id; the strings are null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy.SupplierBills
{
    public class SupplierBillIntervalSaveDsParameter
    {
        public int OFF_Id { get; set; }
        public int SII_Id { get; set; }
        public string SII_Name { get; set; }
        public string SII_Code { get; set; }
        public string SII_Descr { get; set; }
    }
}
