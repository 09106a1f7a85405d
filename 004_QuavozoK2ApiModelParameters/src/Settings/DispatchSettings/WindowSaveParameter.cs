/*
 * Carries a window's saved fields as flat auto-properties with no checks, keyed by OFF_Id and
 * SWW_Id and linked through SWW_SWP_Id and SWW_CNT_Id. Geometry and font members are plain ints,
 * the two red color minute members are nullable, and the rest are bool switches that hold false
 * until set.
 */
namespace Quavozo.K2.Api.Model.Parameters.Settings.DispatchSettings
{
    public class WindowSaveParameter
    {
        public int OFF_Id { get; set; }
        public int SWW_Id { get; set; }
        public int SWW_SWP_Id { get; set; }
        public int SWW_CNT_Id { get; set; }
        public string SWW_Name { get; set; }
        /// <summary>
        /// SWW_X, SWW_Y, SWW_Height and SWW_Width have no range check, so 0 or negative values pass
        /// through unchanged.
        /// </summary>
        public int SWW_X { get; set; }
        public int SWW_Y { get; set; }
        public int SWW_Height { get; set; }
        public int SWW_Width { get; set; }
        /// <summary>
        /// As int?, these two can be null, a state distinct from 0 minutes.
        /// </summary>
        public int? SWW_RedColorFullMinutes { get; set; }
        public int? SWW_RedColorShadeMinutes { get; set; }
        public int SWW_FontSize { get; set; }
        public int SWW_RowHeight { get; set; }
        public bool SWW_GridLines { get; set; }
        public bool SWW_GroupedBold { get; set; }
        public bool SWW_ShowCaption { get; set; }
        public bool SWW_ShowCreateConsignment { get; set; }
        public bool SWW_FilterOnEmployee { get; set; }
        public bool SWW_FilterOnRoute { get; set; }
        public bool SWW_FilterOnHub { get; set; }
        public bool SWW_FilterOnSubcontractor { get; set; }
        public bool SWW_FilterOnCustomer { get; set; }
        public bool SWW_FilterOnDirection { get; set; }
        public bool SWW_FilterOnFilter { get; set; }
        public bool SWW_FilterOnConsignment { get; set; }
        public bool SWW_GroupShipments { get; set; }
        public bool SWW_AddressSummary { get; set; }
        /// <summary>
        /// The five Include switches are separate, so any mix of them, all false included, can be
        /// set.
        /// </summary>
        public bool SWW_IncludeShipmentsConsigned { get; set; }
        public bool SWW_IncludeShipmentsNonConsigned { get; set; }
        public bool SWW_IncludeShipmentsConsignments { get; set; }
        public bool SWW_IncludeConsignmentsSourceShipments { get; set; }
        public bool SWW_IncludeConsignmentsShipments { get; set; }
    }
}
