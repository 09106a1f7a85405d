/*
 * Registers package and freight-bill scans and adds packages to or removes them from consignments.
 * Each method forwards its arguments to one stored procedure through the inherited ExecuteDataSet
 * and returns the DataSet unchanged. Optional references such as hub, resource office, employee,
 * vehicle, the SCO id, batch and coordinates go through NullIfZeroOrEmpty, while office, user and
 * the PSY id are sent as given. Anyone adding a parameter has to decide which of these two groups
 * it belongs to.
 */
namespace Quavozo.K2.Server.Dispatching
{
    using System;
    using System.Data;
    using Quavozo.K2.Server;
    using Model = Quavozo.K2.Model;

    public class Package : DatabaseAccess
    {
        /// <summary>
        /// The package is identified by the numeric PAC_Id and SHI_Id, both sent as given; undo,
        /// scanTime, comment and routes also reach the procedure unchanged, and scanTime may be
        /// null.
        /// </summary>
        public DataSet RegisterTerminalScan(
            int OFF_Id, 
            int PAC_Id,
            int SHI_Id, 
            int HUB_Id,
            int USR_Id, 
            int OFF_Id_Resource, 
            int EMP_Id, 
            int VHC_Id,
            int SCO_Id,
            int PSY_Id,
            bool undo,
            DateTime? scanTime,
            string PSC_Comment,
            string PSC_Routes,
            int? PSC_BatchId,
            decimal? PSC_Latitude,
            decimal? PSC_Longitude
            )
        {
            // Procedure parameter names do not all match the C# names: PSC_Comment is sent as
            // Comment, undo as Undo and scanTime as ScanTime. Renaming on either side must keep
            // these strings in step.
            return ExecuteDataSet(
                "k2_sw_pac_register_terminal_scan",
                "OFF_Id", OFF_Id, 
                "PAC_Id", PAC_Id, 
                "SHI_Id", SHI_Id, 
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id), 
                "USR_Id", USR_Id, 
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource), 
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id), 
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id), 
                "PSY_Id", PSY_Id,
                "Undo", undo,
                "ScanTime", scanTime,
                "Comment", PSC_Comment,
                "PSC_Routes", PSC_Routes,
                "PSC_BatchId", NullIfZeroOrEmpty(PSC_BatchId),
                "PSC_Latitude", NullIfZeroOrEmpty(PSC_Latitude),
                "PSC_Longitude", NullIfZeroOrEmpty(PSC_Longitude)
                );
        }

        //Voor het scannen van labels die zijn opgeplakt in het magazijn
        public DataSet ResourceAddPackageToConsignmentScan(
            int OFF_Id,
            int DEL_Id,
            int PAC_Id,
            int HUB_Id,
            int USR_Id,
            object OFF_Id_Resource,
            int EMP_Id,
            int VHC_Id,
            int SCO_Id)
        {
            // DEL_Id goes through NullIfZeroOrEmpty while PAC_Id does not. OFF_Id_Resource is
            // typed object here rather than int, so whatever the caller passes is handed to
            // NullIfZeroOrEmpty as it is.
            return ExecuteDataSet(
                "k2_sw_pac_add_to_consignment_scan",
                "OFF_Id", OFF_Id,
                "DEL_Id", NullIfZeroOrEmpty(DEL_Id),
                "PAC_Id", PAC_Id,
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "USR_Id", USR_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id)
                );
        }

        /// <summary>
        /// Takes the same resource arguments as ResourceAddPackageToConsignmentScan, but names the
        /// consignment DEL_Id_Consignment and calls the removal procedure.
        /// </summary>
        public DataSet ResourceRemovePackageFromConsignment(
            int OFF_Id,
            int DEL_Id_Consignment,
            int PAC_Id,
            int HUB_Id,
            int USR_Id,
            object OFF_Id_Resource,
            int EMP_Id,
            int VHC_Id,
            int SCO_Id)
        {
            return ExecuteDataSet(
                "k2_sw_pac_remove_from_consignment",
                "OFF_Id", OFF_Id,
                "DEL_Id_Consignment", NullIfZeroOrEmpty(DEL_Id_Consignment),
                "PAC_Id", PAC_Id,
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "USR_Id", USR_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id)
                );
        }

        /// <summary>
        /// Identifies the package only by the string PAC_PackageId rather than a numeric id. Undo,
        /// scan time and coordinates are sent as in RegisterTerminalScan, but the coordinates go
        /// under the names Latitude and Longitude.
        /// </summary>
        public DataSet RegisterUnknownPackage(int OFF_Id, int USR_Id, int HUB_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id,
            int SCO_Id, int PSY_Id, string PAC_PackageId, bool undo, DateTime? scanTime, decimal? Latitude, decimal? Longitude)
        {
            return ExecuteDataSet(
                "k2_sw_pac_register_unknown_package",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "PSY_Id", PSY_Id,
                "PAC_PackageId", PAC_PackageId,
                "Undo", undo,
                "ScanTime", scanTime,
                "Latitude", NullIfZeroOrEmpty(Latitude),
                "Longitude", NullIfZeroOrEmpty(Longitude)
                );
        }

        /// <summary>
        /// Same shape as RegisterUnknownPackage, but keyed by the freight-bill string
        /// DEL_FreightBill and with no scan-time argument.
        /// </summary>
        public DataSet RegisterUnknownFreightBill(int OFF_Id, int USR_Id, int HUB_Id, int OFF_Id_Resource, int EMP_Id, int VHC_Id,
            int SCO_Id, int PSY_Id, string DEL_FreightBill, bool undo, decimal? Latitude, decimal? Longitude)
        {
            return ExecuteDataSet(
                "k2_sw_pac_register_unknown_freightbill",
                "OFF_Id", OFF_Id,
                "USR_Id", USR_Id,
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "PSY_Id", PSY_Id,
                "DEL_FreightBill", DEL_FreightBill,
                "Undo", undo,
                "Latitude", NullIfZeroOrEmpty(Latitude),
                "Longitude", NullIfZeroOrEmpty(Longitude));
        }

        /// <summary>
        /// A reduced form of RegisterTerminalScan: it sends no SHI_Id, undo flag, routes or
        /// coordinates, and the comment argument goes out under the name Comment.
        /// </summary>
        public DataSet RegisterFloorCheckTerminalScan(int OFF_Id, int PAC_Id, int HUB_Id, int USR_Id, int OFF_Id_Resource,
            int EMP_Id, int VHC_Id, int SCO_Id, int PSY_Id, DateTime? scanTime, string comment, int? PSC_BatchId)
        {
            return ExecuteDataSet(
                "k2_sw_pac_register_floorcheck_terminal_scan",
                "OFF_Id", OFF_Id,
                "PAC_Id", PAC_Id,
                "HUB_Id", NullIfZeroOrEmpty(HUB_Id),
                "USR_Id", USR_Id,
                "OFF_Id_Resource", NullIfZeroOrEmpty(OFF_Id_Resource),
                "EMP_Id", NullIfZeroOrEmpty(EMP_Id),
                "VHC_Id", NullIfZeroOrEmpty(VHC_Id),
                "SCO_Id", NullIfZeroOrEmpty(SCO_Id),
                "PSY_Id", PSY_Id,
                "ScanTime", scanTime,
                "Comment", comment,
                "PSC_BatchId", NullIfZeroOrEmpty(PSC_BatchId));
        }
    }
}
