/*
 * Holds OFF_Id and PLI_Id as plain settable integers; unset values read as zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetExpenseTypesParameter
    {
        public int OFF_Id { get; set; }
        public int PLI_Id { get; set; }
    }
}
