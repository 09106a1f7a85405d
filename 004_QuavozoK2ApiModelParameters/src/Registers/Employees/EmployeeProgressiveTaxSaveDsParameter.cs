/*
 * Carries OFF_Id, EPT_Id and EPT_EMP_Id plus two decimals, EPT_StartRange and
 * EPT_ProgressiveTaxFactor, which keep exact base-ten digits and default to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Employees
{
    public class EmployeeProgressiveTaxSaveDsParameter
    {
        public int OFF_Id { get; set; }
        public int EPT_Id { get; set; }
        public int EPT_EMP_Id { get; set; }
        public decimal EPT_StartRange { get; set; }
        public decimal EPT_ProgressiveTaxFactor { get; set; }
    }
}
