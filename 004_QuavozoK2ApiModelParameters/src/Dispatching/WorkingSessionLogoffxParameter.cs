/*
 * Carries OFF_Id and WSE_Id as plain ints, nothing more.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class WorkingSessionLogoffxParameter
    {
        public int OFF_Id { get; set; }
        public int WSE_Id { get; set; }
    }
}
