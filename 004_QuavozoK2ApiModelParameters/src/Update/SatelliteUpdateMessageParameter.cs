/*
 * Carries an OFF_Id, a BDM_Id, a BDM_Success flag and a BDM_ErrorMessage string, which is null
 * unless set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class SatelliteUpdateMessageParameter
    {
        public int OFF_Id { get; set; }
        public int BDM_Id { get; set; }
        public bool BDM_Success { get; set; }
        public string BDM_ErrorMessage { get; set; }
    }
}
