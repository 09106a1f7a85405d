/*
 * Carries an OFF_Id and DLO_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class MainServiceSaveLastLogIdSentParameter
    {
        public int OFF_Id { get; set; }
        public int DLO_Id { get; set; }
    }
}
