/*
 * Carries an OFF_Id beside a Quavozo.K2.Model.BinaryProgramInstallation in mod, which is null
 * until assigned.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class SatelliteSaveProgramInstallationParameter
    {
        public int OFF_Id { get; set; }
        public Quavozo.K2.Model.BinaryProgramInstallation mod { get; set; }
    }
}
