/*
 * Holds OFF_Id, an SFI_Name string that is null until set, and an SFI_Minutes int.
 */
namespace Quavozo.K2.Api.Model.Parameters.Dispatching
{
    public class FilterSaveFiltersParameter
    {
        public int OFF_Id { get; set; }
        public string SFI_Name { get; set; }
        public int SFI_Minutes { get; set; }
    }
}
