/*
 * Carries an OFF_Id and BDM_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Update
{
    public class SatelliteGetMessageParameter
    {
        public int OFF_Id { get; set; }
        public int BDM_Id { get; set; }
    }
}
