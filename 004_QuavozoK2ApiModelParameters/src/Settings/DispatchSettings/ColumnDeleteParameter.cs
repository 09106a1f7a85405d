/*
 * Holds OFF_Id and x as the input for deleting a column.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnDeleteParameter
    {
        public int OFF_Id { get; set; }
        public int x { get; set; }
    }
}
