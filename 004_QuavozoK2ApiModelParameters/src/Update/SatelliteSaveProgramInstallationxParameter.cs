/*
 * Carries an OFF_Id with BPI_Id, BPI_BDP_Id, BPI_ComputerName and BPI_Path as separate values
 * instead of one model object.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class SatelliteSaveProgramInstallationxParameter
    {
        public int OFF_Id { get; set; }
        public int BPI_Id { get; set; }
        public int BPI_BDP_Id { get; set; }
        public string BPI_ComputerName { get; set; }
        public string BPI_Path { get; set; }
    }
}
