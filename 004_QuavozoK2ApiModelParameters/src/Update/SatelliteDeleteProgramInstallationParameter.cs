/*
 * Carries an OFF_Id and BPI_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class SatelliteDeleteProgramInstallationParameter
    {
        public int OFF_Id { get; set; }
        public int BPI_Id { get; set; }
    }
}
