/*
 * Carries only an OFF_Id; no other input is held.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceGetMapNGuideParameter
    {
        public int OFF_Id { get; set; }
    }
}
