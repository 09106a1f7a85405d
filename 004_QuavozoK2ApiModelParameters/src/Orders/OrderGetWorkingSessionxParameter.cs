/*
 * Holds OFF_Id with EMP_Id and VHC_Id in place of a WSE_Id, all defaulting to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Orders
{
    public class OrderGetWorkingSessionxParameter
    {
        public int OFF_Id { get; set; }
        public int EMP_Id { get; set; }
        public int VHC_Id { get; set; }
    }
}
