/*
 * Carries an OFF_Id and a BPI_ComputerName string, which is null unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class SatelliteGetProgramInstallationsParameter
    {
        public int OFF_Id { get; set; }
        public string BPI_ComputerName { get; set; }
    }
}
