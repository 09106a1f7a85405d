/*
 * Carries OFF_Id and NoUse, the same shape as ColumnGetAllParameter.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.LifeCycles
{
    public class StatusGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int NoUse { get; set; }
    }
}
