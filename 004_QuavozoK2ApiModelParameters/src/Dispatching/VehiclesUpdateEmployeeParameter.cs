/*
 * Carries OFF_Id, WSE_Id, EMP_Id and USR_Id as plain ints, each defaulting to 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class VehiclesUpdateEmployeeParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
        public int EMP_Id { get; set; }
        public int USR_Id { get; set; }
    }
}
