/*
 * Carries only an OFF_Id; an unset value reads as 0.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceGetDispatchLogParameter
    {
        public int OFF_Id { get; set; }
    }
}
