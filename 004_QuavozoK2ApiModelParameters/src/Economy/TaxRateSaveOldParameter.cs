/*
 * Carries a tax rate's fields one by one: OFF_Id and TAX_Id, TAX_Name, TAX_Code and TAX_Descr
 * strings, a decimal TAX_TaxRate and six TAX_ACC_Id_ ints.
 */
namespace Quavozo.K2.Api.Model.Parameters.Economy
{
    public class TaxRateSaveOldParameter
    {
        public int OFF_Id { get; set; }
        public int TAX_Id { get; set; }
        public string TAX_Name { get; set; }
        public string TAX_Code { get; set; }
        public decimal TAX_TaxRate { get; set; }
        public string TAX_Descr { get; set; }
        /// <summary>
        /// All six TAX_ACC_Id_ members are non-nullable ints, so any left unset reads 0 rather than
        /// null.
        /// </summary>
        public int TAX_ACC_Id_Tax_Sales { get; set; }
        public int TAX_ACC_Id_Tax_Cost { get; set; }
        public int TAX_ACC_Id_Sales { get; set; }
        public int TAX_ACC_Id_Diff { get; set; }
        public int TAX_ACC_Id_Cost { get; set; }
        public int TAX_ACC_Id_Commission { get; set; }
    }
}
