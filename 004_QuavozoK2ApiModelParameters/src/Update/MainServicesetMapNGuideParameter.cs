/*
 * Carries an OFF_Id with routing and multiRouting flags, both false unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServicesetMapNGuideParameter
    {
        public int OFF_Id { get; set; }
        public bool routing { get; set; }
        public bool multiRouting { get; set; }
    }
}
