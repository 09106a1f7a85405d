/*
 * Describes one window on a pane: position and size, display options, filter flags and
 * shipment-inclusion flags, all loaded from a DataRow by Load. LoadAsSearchResult reads nothing,
 * so every value comes from the casts in Load. The three lists of columns, statuses and targets
 * start empty in the constructor and are never touched by Load, so they stay empty unless other
 * code fills them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
    public class StateWindowWindow : ModelBase
    {
        public Int32 SWW_Id { get; set; }
        public Int32 SWW_SWP_Id { get; set; }
        public Int32 SWW_CNT_Id { get; set; }
        public String SWW_Name { get; set; }
        public Int32 SWW_X { get; set; }
        public Int32 SWW_Y { get; set; }
        public Int32 SWW_Height { get; set; }
        public Int32 SWW_Width { get; set; }
        /// <summary>
        /// Nullable, so a window can have no value for either minutes setting; Load reads both
        /// through the Util helper rather than casting.
        /// </summary>
        public Int32? SWW_RedColorShadeMinutes { get; set; }
        public Int32? SWW_RedColorFullMinutes { get; set; }
        public Int32 SWW_FontSize { get; set; }
        public Int32 SWW_RowHeight { get; set; }
        public Boolean SWW_GridLines { get; set; }
        public Boolean SWW_GroupedBold { get; set; }
        public Boolean SWW_ShowCaption { get; set; }
        public Boolean SWW_ShowCreateConsignment { get; set; }
        public Boolean SWW_FilterOnEmployee { get; set; }
        public Boolean SWW_FilterOnRoute { get; set; }
        public Boolean SWW_FilterOnHub { get; set; }
        public Boolean SWW_FilterOnSubcontractor { get; set; }
        public Boolean SWW_FilterOnCustomer { get; set; }
        public Boolean SWW_FilterOnDirection { get; set; }
        public Boolean SWW_FilterOnFilter { get; set; }
        public Boolean SWW_FilterOnConsignment { get; set; }
        public Boolean SWW_GroupShipments { get; set; }
        public Boolean SWW_AddressSummary { get; set; }
        public Boolean SWW_IncludeShipmentsConsigned { get; set; }
        public Boolean SWW_IncludeShipmentsNonConsigned { get; set; }
        public Boolean SWW_IncludeShipmentsConsignments { get; set; }
        public Boolean SWW_IncludeConsignmentsSourceShipments { get; set; }
        public Boolean SWW_IncludeConsignmentsShipments { get; set; }
        public List<StateWindowWindowColumn> StateWindowWindowColumns { get; set; }
        public List<StateWindowWindowStatus> StateWindowWindowStatuses { get; set; }
        public List<StateWindowWindowTarget> StateWindowWindowTargets { get; set; }

        /// <summary>
        /// Starts with an empty name and three empty lists so items can be added without null
        /// checks; numeric and Boolean properties stay at 0 and false until Load.
        /// </summary>
        public StateWindowWindow()
        {
            SWW_Name = String.Empty;
            StateWindowWindowColumns = new List<StateWindowWindowColumn>();
            StateWindowWindowStatuses = new List<StateWindowWindowStatus>();
            StateWindowWindowTargets = new List<StateWindowWindowTarget>();
        }

        public void LoadAsSearchResult(DataRow dr)
        {
        }

        /// <summary>
        /// Needs every listed column in the row with an exactly matching type: the DataRow indexer
        /// throws ArgumentException for an unknown column name, and an unboxing cast throws
        /// InvalidCastException on DBNull or on another numeric type such as Int16. A throw midway
        /// leaves earlier properties already assigned.
        /// </summary>
        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            SWW_Id = (Int32)dr["SWW_Id"];
            SWW_SWP_Id = (Int32)dr["SWW_SWP_Id"];
            // SWW_CNT_Id is a non-nullable Int32 but is read through a Util helper instead of a
            // cast, so the value it gets for a DBNull column is decided by that helper, not here.
            SWW_CNT_Id = Util.CheckForNullInteger(dr["SWW_CNT_Id"]);
            // A direct String cast, so a DBNull name throws here rather than becoming empty.
            SWW_Name = (String)dr["SWW_Name"];
            SWW_X = (Int32)dr["SWW_X"];
            SWW_Y = (Int32)dr["SWW_Y"];
            SWW_Height = (Int32)dr["SWW_Height"];
            SWW_Width = (Int32)dr["SWW_Width"];
            SWW_RedColorShadeMinutes = Util.CheckForNullableInteger(dr["SWW_RedColorShadeMinutes"]);
            SWW_RedColorFullMinutes = Util.CheckForNullableInteger(dr["SWW_RedColorFullMinutes"]);
            SWW_FontSize = (Int32)dr["SWW_FontSize"];
            SWW_RowHeight = (Int32)dr["SWW_RowHeight"];
            SWW_GridLines = (Boolean)dr["SWW_GridLines"];
            SWW_GroupedBold = (Boolean)dr["SWW_GroupedBold"];
            SWW_ShowCaption = (Boolean)dr["SWW_ShowCaption"];
            SWW_ShowCreateConsignment = (Boolean)dr["SWW_ShowCreateConsignment"];
            SWW_FilterOnEmployee = (Boolean)dr["SWW_FilterOnEmployee"];
            SWW_FilterOnRoute = (Boolean)dr["SWW_FilterOnRoute"];
            SWW_FilterOnHub = (Boolean)dr["SWW_FilterOnHub"];
            SWW_FilterOnSubcontractor = (Boolean)dr["SWW_FilterOnSubcontractor"];
            SWW_FilterOnCustomer = (Boolean)dr["SWW_FilterOnCustomer"];
            SWW_FilterOnDirection = (Boolean)dr["SWW_FilterOnDirection"];
            SWW_FilterOnFilter = (Boolean)dr["SWW_FilterOnFilter"];
            SWW_FilterOnConsignment = (Boolean)dr["SWW_FilterOnConsignment"];
            SWW_GroupShipments = (Boolean)dr["SWW_GroupShipments"];
            SWW_AddressSummary = (Boolean)dr["SWW_AddressSummary"];
            SWW_IncludeShipmentsConsigned = (Boolean)dr["SWW_IncludeShipmentsConsigned"];
            SWW_IncludeShipmentsNonConsigned = (Boolean)dr["SWW_IncludeShipmentsNonConsigned"];
            SWW_IncludeShipmentsConsignments = (Boolean)dr["SWW_IncludeShipmentsConsignments"];
            SWW_IncludeConsignmentsSourceShipments = (Boolean)dr["SWW_IncludeConsignmentsSourceShipments"];
            SWW_IncludeConsignmentsShipments = (Boolean)dr["SWW_IncludeConsignmentsShipments"];
        }
    }
}
