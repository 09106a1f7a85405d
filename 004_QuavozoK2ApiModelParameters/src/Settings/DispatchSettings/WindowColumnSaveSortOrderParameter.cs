/*
 * Carries OFF_Id, SWK_Id and USR_Id together with sort fields whose prefix is SCW_ rather than
 * SWK_.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnSaveSortOrderParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
        public int SCW_SortOrder { get; set; }
        public bool SCW_SortDescending { get; set; }
        public int USR_Id { get; set; }
    }
}
