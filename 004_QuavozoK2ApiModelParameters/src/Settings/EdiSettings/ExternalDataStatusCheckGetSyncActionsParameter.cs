/*
 * Carries OFF_Id with a searchMode and searchKey string pair, both null when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.EdiSettings
{
    public class ExternalDataStatusCheckGetSyncActionsParameter
    {
        public int OFF_Id { get; set; }
        public string searchMode { get; set; }
        public string searchKey { get; set; }
    }
}
