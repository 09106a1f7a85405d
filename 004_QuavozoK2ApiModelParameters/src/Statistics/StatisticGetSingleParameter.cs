/*
 * Carries an OFF_Id and STA_Id as plain settable integer properties.
 */
namespace Quavozo.K2.Api.Model.Parameters.Statistics
{
    public class StatisticGetSingleParameter
    {
        public int OFF_Id { get; set; }
        public int STA_Id { get; set; }
    }
}
