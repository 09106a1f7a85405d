/*
 * Carries OFF_Id and NoUse as plain int properties that default to zero.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnGetAllParameter
    {
        public int OFF_Id { get; set; }
        public int NoUse { get; set; }
    }
}
