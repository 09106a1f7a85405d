/*
 * Carries OFF_Id, CCP_Id and an Up flag; unset integers read 0 and Up reads false.
 */
namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    public class CostPoolChangeOrderParameter
    {
        public int OFF_Id { get; set; }
        public int CCP_Id { get; set; }
        public bool Up { get; set; }
    }
}
