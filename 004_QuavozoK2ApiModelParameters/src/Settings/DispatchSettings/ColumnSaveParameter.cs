/*
 * Holds OFF_Id, SWC_Id and the SWC_Name string for saving a column.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class ColumnSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SWC_Id { get; set; }
        public string SWC_Name { get; set; }
    }
}
