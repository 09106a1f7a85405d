/*
 * Carries a window column's saved fields, keyed by OFF_Id and SWK_Id, with the links SWK_SWW_Id,
 * SWK_SWC_Id and SWK_SWU_Id held as plain ints that are 0 when unset.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowColumnSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SWK_Id { get; set; }
        public int SWK_SWW_Id { get; set; }
        public int SWK_SWC_Id { get; set; }
        public int SWK_SWU_Id { get; set; }
        public int SWK_Width { get; set; }
        /// <summary>
        /// The fallback colors are plain ints with no range check here.
        /// </summary>
        public int SWK_FallbackForeColor { get; set; }
        public int SWK_FallbackBackColor { get; set; }
        public string SWK_DisplayName { get; set; }
        public bool SWK_SortDescending { get; set; }
        public string SWK_StringFormat { get; set; }
    }
}
