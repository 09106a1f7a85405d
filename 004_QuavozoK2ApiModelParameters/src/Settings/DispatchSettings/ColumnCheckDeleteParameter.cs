/*
 * Holds OFF_Id and x as the input for a column delete check.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnCheckDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
    }
}
